// Stand-in for Dalamud's player character.
using Dalamud.Game.ClientState.Objects.Types;

namespace Dalamud.Game.ClientState.Objects.SubKinds
{
    public class PlayerCharacter : BattleChara
    {
    }
}
