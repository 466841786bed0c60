/*
 * Two gauge counts as int, two remaining times as TimeSpan.
 */
using System;

namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_MCH
    {
        int GetHeat();

        int GetBattery();

        TimeSpan SummonRemain();

        TimeSpan OverheatRemain();
    }
}
