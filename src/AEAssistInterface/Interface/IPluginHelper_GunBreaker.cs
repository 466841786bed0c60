/*
 * Two gauge bytes plus an IntPtr Address, exposed by Plugin as GunBreaker.
 */
using System;

namespace AEAssistInterface.Interface
{
    public interface IPluginHelper_GunBreaker
    {
        byte Ammo { get; }

        byte AmmoComboStep { get; }

        IntPtr Address { get; }
    }
}
