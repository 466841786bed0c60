// Stand-in for Dalamud's plug-in interface: it holds the host's services, whose state the tests and
// the example set as the game would, and hands them to a plug-in's [PluginService] properties.
using System.Linq;
using System.Reflection;
using Dalamud.Data;
using Dalamud.Game;
using Dalamud.Game.ClientState;
using Dalamud.Game.ClientState.Buddy;
using Dalamud.Game.ClientState.Conditions;
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.Keys;
using Dalamud.Game.ClientState.Objects;
using Dalamud.Interface;
using Dalamud.IoC;

namespace Dalamud.Plugin
{
    /// <summary>
    /// Only these nine objects can fill a [PluginService] property here, matched by type in this
    /// order, while Dalamud's own container offers many more services.
    /// </summary>
    public class DalamudPluginInterface
    {
        public UiBuilder UiBuilder { get; } = new UiBuilder();
        public ClientState ClientState { get; } = new ClientState();
        public KeyState KeyState { get; } = new KeyState();
        public JobGauges JobGauges { get; } = new JobGauges();
        public ObjectTable ObjectTable { get; } = new ObjectTable();
        public Condition Condition { get; } = new Condition();
        public BuddyList BuddyList { get; } = new BuddyList();
        public DataManager DataManager { get; } = new DataManager();
        public Framework Framework { get; } = new Framework();

        public T Create<T>() where T : new()
        {
            var created = new T();
            object[] services = { this, ClientState, KeyState, JobGauges, ObjectTable, Condition, BuddyList, DataManager, Framework };
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
            foreach (var property in typeof(T).GetProperties(all).Where(p => p.IsDefined(typeof(PluginServiceAttribute))))
            {
                property.SetValue(created, services.First(property.PropertyType.IsInstanceOfType));
            }

            return created;
        }
    }
}
