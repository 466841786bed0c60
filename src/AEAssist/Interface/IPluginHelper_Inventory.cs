/*
 * Count, cooldown, check and use operations, each keyed by a uint item id.
 */
using System;

namespace AEAssist.Interface
{
    public interface IPluginHelper_Inventory
    {
        uint GetItemCount(uint itemId);

        TimeSpan GetItemCoolDown(uint itemId);

        bool CheckItem(uint itemId);

        bool UseItem(uint itemId);
    }
}
