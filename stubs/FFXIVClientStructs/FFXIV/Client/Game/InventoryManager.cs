// Stand-in for FFXIVClientStructs' inventory manager: item counts set by the host.
using System.Collections.Generic;

namespace FFXIVClientStructs.FFXIV.Client.Game
{
    public unsafe struct InventoryManager
    {
        public static readonly Dictionary<(uint, bool), int> ItemCounts = new Dictionary<(uint, bool), int>();

        public static InventoryManager* Instance()
        {
            return Native<InventoryManager>.Instance;
        }

        public int GetInventoryItemCount(uint itemId, bool isHq)
        {
            return ItemCounts.TryGetValue((itemId, isHq), out var count) ? count : 0;
        }
    }
}
