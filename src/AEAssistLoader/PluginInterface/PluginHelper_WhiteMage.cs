/*
 * Exposes the White Mage lily and blood lily counts from a WHMGauge fetched once in the
 * constructor.
 */
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge.Types;

namespace AEAssistLoader.PluginInterface
{
    public partial class PluginHelper_WhiteMage : IPluginHelper_WhiteMage
    {
        private WHMGauge _jobGauge;

        public PluginHelper_WhiteMage()
        {
            _jobGauge = AEAssist.PluginInterface.Service.JobGauges.Get<WHMGauge>();
        }
        
        public int Lily()
        {
            return _jobGauge.Lily;
        }

        public int BloodLily()
        {
            return _jobGauge.BloodLily;
        }
    }
}
