using System.Collections.Generic;
using AEAssist.Helper;
using AEAssistInterface.Define;
using AEAssistInterface.Interface;
using Dalamud.Game.Text.SeStringHandling.Payloads;
using Dalamud.Logging;
using FFXIVClientStructs.FFXIV.Client.System.String;
using FFXIVClientStructs.FFXIV.Client.UI.Info;
using ImGuiNET;
using FFXIVClientStructs.Stdcpp;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_Macro : IPluginHelper_Macro
    {
        /// <summary>
        /// Both caches start empty and are keyed by macro name, one for shared macros and one for
        /// individual macros.
        /// </summary>
        public PluginHelper_Macro()
        {
            Name2CachedShared = new Dictionary<string, MacroItem>();
            Name2CachedIndiv = new Dictionary<string, MacroItem>();
        }
    }
}
