using FFXIVClientStructs.FFXIV.Client.Game;

namespace AEAssist.Helper
{
    public class HotbarManager
    {
        public static HotbarManager Instance { get; } = new HotbarManager();

        /// <summary>
        /// The count the inventory holds of the item, of high quality only when hq is set.
        /// </summary>
        public unsafe uint HotBarSlot_GetItemCount(uint itemId, bool hq)
        {
            return (uint) InventoryManager.Instance()->GetInventoryItemCount(itemId, hq);
        }
    }
}
