/*
 * Holds two name-keyed MacroItem caches, one for shared macros and one for individual macros, and
 * the constructor creates both empty.
 */
using System.Collections.Generic;
using AEAssist.Helper;
using AEAssistInterface.Define;
using AEAssistInterface.Interface;
using Dalamud.Logging;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_Macro : IPluginHelper_Macro
    {
        /// <summary>
        /// Keys are macro names, and the two dictionaries are separate, so one name can map to both
        /// a shared and an individual macro.
        /// </summary>
        private Dictionary<string, MacroItem> Name2CachedShared;
        private Dictionary<string, MacroItem> Name2CachedIndiv;

        public PluginHelper_Macro()
        {
            Name2CachedShared = new Dictionary<string, MacroItem>();
            Name2CachedIndiv = new Dictionary<string, MacroItem>();
        }
    }
}
