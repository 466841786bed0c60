// Stand-in for FFXIVClientStructs' game object: only pointed at, never read.
namespace FFXIVClientStructs.FFXIV.Client.Game.Object
{
    public struct GameObject
    {
    }
}
