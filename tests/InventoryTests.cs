/*
 * Checks the inventory helper against static item counts and recast times. The count reported is
 * the high-quality one, 7 rather than 2. Cool-down is total recast minus elapsed time. Using an
 * item sends an item action aimed at the player.
 */
using System;
using System.Linq;
using FFXIVClientStructs.FFXIV.Client.Game;
using Xunit;

namespace AEAssist.Tests
{
    public class InventoryTests
    {
        [Fact]
        public void ItemsAreCountedTimedAndUsedOnThePlayer()
        {
            var host = new Host();
            var inventory = host.Load().Inventory;
            InventoryManager.ItemCounts[(4551, true)] = 7;
            InventoryManager.ItemCounts[(4551, false)] = 2;
            ActionManager.RecastTimes[(ActionType.Item, 4551)] = 300;

            Assert.Equal(7u, inventory.GetItemCount(4551));
            ActionManager.RecastTimesElapsed[(ActionType.Item, 4551)] = 120;
            // 300 s total minus 120 s elapsed leaves 180 s.
            Assert.Equal(TimeSpan.FromSeconds(180), inventory.GetItemCoolDown(4551));
            ActionManager.RecastTimesElapsed[(ActionType.Item, 4551)] = 0;
            // With nothing elapsed the item reads as ready, giving zero rather than the full 300
            // s.
            Assert.Equal(TimeSpan.Zero, inventory.GetItemCoolDown(4551));

            Assert.True(inventory.UseItem(4551));
            // 4551 is sent as 1004551, its id plus 1000000, targeted at the player's object id
            // 0x1000.
            Assert.Equal((ActionType.Item, 1004551u, 0x1000L), ActionManager.UsedActions.Single());
        }
    }
}
