/*
 * Exposes the dancer job gauge through simple getters. The constructor fetches the gauge once from
 * the plugin's job-gauge service, and each method returns one field of that stored gauge
 * unchanged.
 */
using System;
using Dalamud.Game.ClientState.JobGauge.Enums;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Plugin.Services;
using AEAssist;

public partial class PluginHelper_Dancer : IPluginHelper_Dancer, IBasePluginHelper, IDisposable
{
    private IJobGauges _jobGauges;
    private DNCGauge _dncGauge;

    public PluginHelper_Dancer()
    {
        _jobGauges = PluginInterface.Service.JobGauges;
        _dncGauge = _jobGauges.Get<DNCGauge>();
    }

    public int Esprit()
    {
        return _dncGauge.Esprit;
    }

    public int FourFoldFeathers()
    {
        return _dncGauge.Feathers;
    }

    public bool IsDancing()
    {
        return _dncGauge.IsDancing;
    }

    /// <summary>
    /// Returns the gauge's NextStep value as the raw uint, with no conversion to a named step.
    /// </summary>
    public uint NextStep()
    {
        return _dncGauge.NextStep;
    }

    public int CompleteSteps()
    {
        return _dncGauge.CompletedSteps;
    }

    public void Dispose() { }
}
