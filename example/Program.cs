/*
 * Configures a verbose Serilog logger that writes through IikoSink with Russian number formatting,
 * then logs sample events at several levels.
 */
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration()
    .MinimumLevel.Verbose()
    .WriteTo.IikoSink(new CultureInfo("ru-RU"))
    .CreateLogger();

// The :l format renders these string values without quotes.
log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Information("Order paid, tip {Tip}", 10.75m);
log.Error(new InvalidOperationException("Printer is offline"), "Receipt not printed");
log.Error("Order not closed");
log.Warning("Stock is low");
