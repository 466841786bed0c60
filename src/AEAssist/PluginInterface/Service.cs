/*
 * Keeps host services in static properties, so code such as Core.Me reaches them without a Plugin
 * reference. Plugin's constructor fills them through Create<Service> before anything else; until
 * then each holds null despite its type, so reading a member through one throws
 * NullReferenceException. Being static, the values are shared, and a second Create<Service> call
 * replaces them for every reader.
 */
using Dalamud.Data;
using Dalamud.Game;
using Dalamud.Game.ClientState;
using Dalamud.Game.ClientState.Buddy;
using Dalamud.Game.ClientState.Conditions;
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.Keys;
using Dalamud.Game.ClientState.Objects;
using Dalamud.IoC;
using Dalamud.Plugin;

namespace AEAssist.PluginInterface
{
    /// <summary>
    /// The host's services, filled by DalamudPluginInterface.Create when the plug-in loads.
    /// </summary>
    public class Service
    {
        [PluginService] public static DalamudPluginInterface Interface { get; private set; } = null!;
        [PluginService] public static ClientState ClientState { get; private set; } = null!;
        [PluginService] public static KeyState KeyState { get; private set; } = null!;
        [PluginService] public static JobGauges JobGauges { get; private set; } = null!;
        [PluginService] public static ObjectTable ObjectTable { get; private set; } = null!;
        [PluginService] public static Condition Conditions { get; private set; } = null!;
        [PluginService] public static BuddyList BuddyList { get; private set; } = null!;
        [PluginService] public static DataManager DataManager { get; private set; } = null!;
        [PluginService] public static Framework Framework { get; private set; } = null!;
    }
}
