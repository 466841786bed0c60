/*
 * Wraps item queries and item use. Counts come from HotbarManager, while cooldowns and item use go
 * through the game's ActionManager with ActionType.Item.
 */
using AEAssist.Define;
using AEAssist.Helper;
using AEAssist.Interface;
using FFXIVClientStructs.FFXIV.Client.Game;
using System;

namespace AEAssist.PluginInterface
{
    public class PluginHelper_Inventory : IPluginHelper_Inventory
    {
        public uint GetItemCount(uint itemId) => HotbarManager.Instance.HotBarSlot_GetItemCount(itemId, true);

        /// <summary>
        /// Returns the remaining recast as total minus elapsed, and an elapsed time of zero is
        /// taken as no cooldown. Example: total 300 s and elapsed 120 s gives 180 s.
        /// </summary>
        public TimeSpan GetItemCoolDown(uint itemId)
        {
            unsafe
            {
                var am = ActionManager.Instance();
                var elapsed = am->GetRecastTimeElapsed(ActionType.Item, itemId);
                if (elapsed == 0)
                {
                    return TimeSpan.Zero;
                }

                var total = am->GetRecastTime(ActionType.Item, itemId);
                return TimeSpan.FromSeconds(total) - TimeSpan.FromSeconds(elapsed);
            }
        }

        public bool CheckItem(uint itemId) => true;

        /// <summary>
        /// Uses the item on the local player's own object id; LocalPlayer is dereferenced with !,
        /// so this needs a logged-in character.
        /// </summary>
        public unsafe bool UseItem(uint itemId)
        {
            return ActionManager.Instance()->UseAction(ActionType.Item
                , itemId + 1000000
                , Service.ClientState.LocalPlayer!.ObjectId
            );
        }
    }
}
