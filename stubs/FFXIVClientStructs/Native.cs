// Part of the FFXIVClientStructs stand-ins: the one native instance of each game struct, allocated
// on first use and kept for the process, as the game's own singletons are.
using System.Runtime.InteropServices;

namespace FFXIVClientStructs
{
    internal static unsafe class Native<T> where T : unmanaged
    {
        public static readonly T* Instance = (T*)Marshal.AllocHGlobal(sizeof(T));
    }
}
