// Stand-in for Dalamud's virtual key codes: the modifiers by name, other keys arrive by cast.
namespace Dalamud.Game.ClientState.Keys
{
    public enum VirtualKey : ushort
    {
        SHIFT = 0x10,
        CONTROL = 0x11,
        MENU = 0x12
    }
}
