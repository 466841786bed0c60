/*
 * Exposes the dark knight job gauge. The constructor fetches the gauge once from the job-gauge
 * service. The public getters read the stored gauge directly, while Update copies the same four
 * values into private fields.
 */
using System;
using Dalamud.Game.ClientState.JobGauge.Enums;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Plugin.Services;
using AEAssist;

public partial class PluginHelper_DarkKnight : IPluginHelper_DarkKnight, IBasePluginHelper, IDisposable
{
    private IJobGauges _jobGauges;
    private DRKGauge _drkGauge;
    private int _blood;
    private int _darksideTimeRemaining;
    private bool _hasDarkArts;
    private int _shadowTimeRemaining;

    public PluginHelper_DarkKnight()
    {
        _jobGauges = PluginInterface.Service.JobGauges;
        _drkGauge = _jobGauges.Get<DRKGauge>();
    }

    /// <summary>
    /// Each of these four getters returns the gauge value at the moment of the call and does not
    /// depend on Update having run.
    /// </summary>
    public int Blood()
    {
        return _drkGauge.Blood;
    }

    public int DarksideTimeRemaining()
    {
        return _drkGauge.DarksideTimeRemaining;
    }

    public bool HasDarkArts()
    {
        return _drkGauge.HasDarkArts;
    }

    public int ShadowTimeRemaining()
    {
        return _drkGauge.ShadowTimeRemaining;
    }

    /// <summary>
    /// Copies blood, the two remaining-time values and the dark-arts flag from the gauge into the
    /// matching private fields in one pass.
    /// </summary>
    public void Update()
    {
        _blood = _drkGauge.Blood;
        _darksideTimeRemaining = _drkGauge.DarksideTimeRemaining;
        _hasDarkArts = _drkGauge.HasDarkArts;
        _shadowTimeRemaining = _drkGauge.ShadowTimeRemaining;
    }

    public void Dispose() { }
}
