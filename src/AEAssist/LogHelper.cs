using Dalamud.Logging;

namespace AEAssist
{
    public static class LogHelper
    {
        /// <summary>
        /// Off by default, so the helpers skip their detailed debug lines.
        /// </summary>
        public static bool OpenDebug;

        public static bool IsOpenDebug() => OpenDebug;

        public static void Debug(string message) => PluginLog.Debug(message);

        public static void Info(string message) => PluginLog.Information(message);

        public static void Error(string message) => PluginLog.Error(message);
    }
}
