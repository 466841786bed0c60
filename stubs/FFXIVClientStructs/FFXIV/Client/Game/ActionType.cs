// Stand-in for FFXIVClientStructs' action kinds: the one the helpers use.
namespace FFXIVClientStructs.FFXIV.Client.Game
{
    public enum ActionType : byte
    {
        Item = 2
    }
}
