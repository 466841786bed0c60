// Stand-in for Dalamud's plug-in log: one console line a message, with its level.
using System;

namespace Dalamud.Logging
{
    public static class PluginLog
    {
        public static void Debug(string message)
        {
            Console.WriteLine($"[DBG] {message}");
        }

        public static void Information(string message)
        {
            Console.WriteLine($"[INF] {message}");
        }

        public static void Error(string message)
        {
            Console.WriteLine($"[ERR] {message}");
        }
    }
}
