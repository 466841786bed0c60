/*
 * Exposes the scholar job gauge, fetched once in the constructor. The pet check is the exception:
 * it reads the buddy list service rather than the gauge.
 */
using System;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Plugin.Services;
using AEAssist;
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge.Enums;


public partial class PluginHelper_Scholar : IPluginHelper_Scholar, IBasePluginHelper, IDisposable
{
    private IJobGauges _jobGauges;
    private SCHGauge _schGauge;

    public PluginHelper_Scholar()
    {
        _jobGauges = PluginInterface.Service.JobGauges;
        _schGauge = _jobGauges.Get<SCHGauge>();
    }

    public int Aetherflow()
    {
        return _schGauge.Aetherflow;
    }

    public short SeraphTimer()
    {
        return _schGauge.SeraphTimer;
    }
    
    public int FairyGauge()
    {
        return _schGauge.FairyGauge;
    }

    /// <summary>
    /// Reads the buddy list's PetBuddyPresent on each access; nothing is cached.
    /// </summary>
    public bool HasPet => PluginInterface.Service.BuddyList.PetBuddyPresent;

    /// <summary>
    /// Returns true only when the gauge records Eos or Selene as the dismissed fairy; any other
    /// DismissedFairy value returns false.
    /// </summary>
    public bool Dissipation()
    {
        if (_schGauge.DismissedFairy == DismissedFairy.Eos || _schGauge.DismissedFairy == DismissedFairy.Selene)
        {
            return true;
        }

        return false;
    }

    public void Dispose() { }
}
