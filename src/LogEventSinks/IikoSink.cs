/*
 * Forwards Serilog events to the iiko front plugin log: each message is rendered once, then routed
 * by level to Error (with or without exception), Info or Warn.
 */
using Serilog.Core;
using Serilog.Events;
using System;
using Resto.Front.Api;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            // A null provider falls back to the current culture.
            var message = logEvent.RenderMessage(_formatProvider ?? System.Globalization.CultureInfo.CurrentCulture);

            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            { 
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }
            
            // Every other level, including Debug, Verbose, Warning and Fatal, is written as a
            // warning.
            PluginContext.Log.Warn(message);
        }
    }
}
