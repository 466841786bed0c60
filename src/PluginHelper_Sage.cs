/*
 * Exposes the sage job gauge. The constructor fetches the gauge once, and the methods return its
 * counters and flag, converting only the timer.
 */
using System;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Plugin.Services;
using AEAssist;
using AEAssistInterface.Interface;
using AEAssist.Define;

public partial class PluginHelper_Sage : IPluginHelper_Sage, IBasePluginHelper, IDisposable
{
    private IJobGauges _jobGauges;
    private SGEGauge _sgeGauge;

    public PluginHelper_Sage()
    {
        _jobGauges = PluginInterface.Service.JobGauges;
        _sgeGauge = _jobGauges.Get<SGEGauge>();
    }

    /// <summary>
    /// Treats the raw Addersgall timer as milliseconds, so a reading of 10000 becomes a 10-second
    /// TimeSpan.
    /// </summary>
    public TimeSpan AddersgallTimer()
    {
        return TimeSpan.FromMilliseconds(_sgeGauge.AddersgallTimer);
    }

    public int Addersgall()
    {
        return _sgeGauge.Addersgall;
    }

    public int Addersting()
    {
        return _sgeGauge.Addersting;
    }
    /// <summary>
    /// Returns the gauge's Eukrasia flag unchanged.
    /// </summary>
    public bool Eukrasia()
    {
        return _sgeGauge.Eukrasia;
    }

    public void Dispose() { }
}
