// Stand-in for the terminal host's plug-in API: only the plug-in log that the library calls,
// writing each entry to standard output. The real API is handed in by the host at run time.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Error(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception);

        public void Error(string message) => Write("ERROR", message);

        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        private static void Write(string level, string text) => Console.WriteLine(level + " " + text);
    }
}
