// Stand-in for Dalamud's client state: the logged-in player, set by the host.
using Dalamud.Game.ClientState.Objects.SubKinds;

namespace Dalamud.Game.ClientState
{
    public class ClientState
    {
        public PlayerCharacter? LocalPlayer { get; set; }
    }
}
