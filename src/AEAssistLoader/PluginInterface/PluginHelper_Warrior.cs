/*
 * Exposes the Warrior beast gauge from a WARGauge fetched once in the constructor.
 */
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge.Types;

namespace AEAssistLoader.PluginInterface;

public partial class PluginHelper_Warrior : IPluginHelper_Warrior
{
    private WARGauge _jobGauge;

    public PluginHelper_Warrior()
    {
        _jobGauge = AEAssist.PluginInterface.Service.JobGauges.Get<WARGauge>();
    }
    
    public int BeastGauge => _jobGauge.BeastGauge;
}
