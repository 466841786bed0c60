// Stand-in for Dalamud's battle character: a character with statuses.
using Dalamud.Game.ClientState.Statuses;

namespace Dalamud.Game.ClientState.Objects.Types
{
    public class BattleChara : Character
    {
        public StatusList StatusList { get; } = new StatusList();
    }
}
