/*
 * Exposes the gunbreaker job gauge as read-only properties instead of methods. The gauge is
 * fetched once in the constructor, and each property returns one member of it.
 */
using System;
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge.Enums;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Plugin.Services;
using AEAssist;

public partial class PluginHelper_GunBreaker : IPluginHelper_GunBreaker, IBasePluginHelper, IDisposable
{
    private IJobGauges _jobGauges;
    private GNBGauge _gnbGauge;

    public PluginHelper_GunBreaker()
    {
        _jobGauges = PluginInterface.Service.JobGauges;
        _gnbGauge = _jobGauges.Get<GNBGauge>();
    }

    public byte Ammo {
        get { return _gnbGauge.Ammo; }
    }
    public byte AmmoComboStep {
        get { return _gnbGauge.AmmoComboStep; }
    }
    /// <summary>
    /// Passes through the gauge's memory address as an IntPtr, without reading from it.
    /// </summary>
    public IntPtr Address {
        get { return _gnbGauge.Address; }
    }

    public void Dispose() { }
}
