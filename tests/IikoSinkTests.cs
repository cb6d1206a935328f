/*
 * Checks that Serilog events sent through IikoSink reach the plug-in log, captured from console
 * output, with the expected level names and culture-formatted text.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    // Runs the logging calls and returns what reached the plug-in log, i.e. standard output.
    private static string PluginLog(Action<ILogger> log, IFormatProvider formatProvider = null)
    {
        var output = new StringWriter();
        var console = Console.Out;
        // Restored in finally so a throwing log call cannot leave later tests writing into this
        // buffer.
        Console.SetOut(output);
        try
        {
            log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        }
        finally
        {
            Console.SetOut(console);
        }
        // Dropping carriage returns lets the assertions use \n whatever the platform newline is.
        return output.ToString().Replace("\r", "");
    }

    [Fact]
    public void EachLevelReachesThePluginLogByTheSinkMapping()
    {
        var output = PluginLog(log =>
        {
            log.Error(new InvalidOperationException("boom"), "failed");
            log.Error("error");
            log.Information("info");
            log.Warning("warning");
            log.Fatal("fatal");
            log.Debug("debug");
            log.Verbose("verbose");
        });

        // The exception text follows its message on the next line.
        Assert.StartsWith("ERROR failed\nSystem.InvalidOperationException: boom\n", output);
        // Fatal, Debug and Verbose all arrive as WARN.
        Assert.EndsWith("ERROR error\nINFO info\nWARN warning\nWARN fatal\nWARN debug\nWARN verbose\n", output);
    }

    [Fact]
    public void MessageRendersWithTheGivenProviderElseTheCultureCurrentAtTheEvent()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // The current culture is invariant here, so the ru-RU comma in 10,75 shows the given
            // provider is used.
            Assert.Equal("INFO Tip 10,75\n", PluginLog(log => log.Information("Tip {Tip}", 10.75m), new CultureInfo("ru-RU")));
            Assert.Equal("INFO Tip 10,75\n", PluginLog(log =>
            {
                // Set after the logger is built, so the result shows rendering uses the culture
                // current when the event is written.
                CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
                log.Information("Tip {Tip}", 10.75m);
            }));
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
