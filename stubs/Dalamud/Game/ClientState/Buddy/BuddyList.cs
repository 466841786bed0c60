// Stand-in for Dalamud's buddy list: whether a pet is out, set by the host.
namespace Dalamud.Game.ClientState.Buddy
{
    public class BuddyList
    {
        public bool PetBuddyPresent { get; set; }
    }
}
