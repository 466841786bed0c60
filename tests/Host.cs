using AEAssistLoader;
using Dalamud.Game.ClientState.Objects.SubKinds;
using Dalamud.Game.ClientState.Resolvers;
using Dalamud.Plugin;
using FFXIVClientStructs.FFXIV.Client.Game;
using FFXIVClientStructs.FFXIV.Client.UI.Misc;
using Lumina.Excel.GeneratedSheets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AEAssist.Tests
{
    /// <summary>
    /// The game's part in the tests: the stand-in host with a logged-in player, as the game would set it.
    /// </summary>
    internal sealed class Host
    {
        public Host()
        {
            // These static records outlive each test, so they are cleared before the player is
            // added.
            PronounModule.Placeholders.Clear();
            ActionManager.UsedActions.Clear();
            Player = AddPlayer(0x1000, Jobs.WhiteMage);
            Interface.ClientState.LocalPlayer = Player;
        }

        public DalamudPluginInterface Interface { get; } = new DalamudPluginInterface();
        public PlayerCharacter Player { get; }

        /// <summary>
        /// Players are appended in call order, so later ones follow the local player in the object
        /// table.
        /// </summary>
        public PlayerCharacter AddPlayer(uint objectId, Jobs job)
        {
            var player = new PlayerCharacter { ObjectId = objectId, ClassJob = new ExcelResolver<ClassJob>((uint) job) };
            Interface.ObjectTable.Add(player);
            return player;
        }

        public Plugin Load()
        {
            return new Plugin(Interface);
        }
    }
}
