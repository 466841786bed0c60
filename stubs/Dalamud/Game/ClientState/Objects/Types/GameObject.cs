// Stand-in for Dalamud's game object. No game memory exists here, so each object gets a unique,
// non-zero address that is only ever compared, never read.
using System.Numerics;
using System.Threading;

namespace Dalamud.Game.ClientState.Objects.Types
{
    public class GameObject
    {
        private static long lastAddress;

        public uint ObjectId { get; set; }
        public nint Address { get; } = (nint)Interlocked.Add(ref lastAddress, 0x100);
        public Vector3 Position { get; set; }
    }
}
