/*
 * Exposes the Reaper gauge from an RPRGauge fetched once in the constructor: shroud, soul, void
 * shroud and lemure shroud as ints.
 */
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge.Types;

namespace AEAssistLoader.PluginInterface
{
    public partial class PluginHelper_Reaper : IPluginHelper_Reaper
    {
        private RPRGauge _jobGauge;

        public PluginHelper_Reaper()
        {
            _jobGauge = AEAssist.PluginInterface.Service.JobGauges.Get<RPRGauge>();
        }

        public int ShroudGauge => _jobGauge.Shroud;
        public int SoulGauge => _jobGauge.Soul;
        public int VoidShroud => _jobGauge.VoidShroud;
        public int LemureShroud => _jobGauge.LemureShroud;
    }
}
