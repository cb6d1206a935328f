/*
 * Lets Serilog configuration add IikoSink through WriteTo.
 */
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Events;
using System;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// A null formatProvider makes the sink render with the current culture.
        /// </summary>
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null) =>
            loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}
