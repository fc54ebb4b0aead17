// Stand-in for the iiko Front host's plug-in API: its log writes each line to standard error.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static HostLog Log { get; } = new HostLog();
    }

    public class HostLog
    {
        public void Error(string message) => Console.Error.WriteLine("ERROR " + message);

        public void Error(string message, Exception exception) => Console.Error.WriteLine("ERROR " + message + " " + exception);

        public void Info(string message) => Console.Error.WriteLine("INFO " + message);

        public void Warn(string message) => Console.Error.WriteLine("WARN " + message);
    }
}
