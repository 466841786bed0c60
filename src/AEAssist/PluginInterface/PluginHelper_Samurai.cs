/*
 * Exposes the Samurai gauge from a SAMGauge fetched once in the constructor: Kenki, meditation
 * stacks, each of the three Sen flags, and a combined Sen count.
 */
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.JobGauge.Types;
using AEAssistInterface.Interface;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_Samurai : IPluginHelper_Samurai
    {
        private JobGauges _jobGauges;
        private SAMGauge _samGauge;

        public PluginHelper_Samurai()
        {
            _jobGauges = Service.JobGauges;
            _samGauge = _jobGauges.Get<SAMGauge>();
        }

        /* 剑气的量，部分武技需要足够的剑气才能使用。最大值为100。 */
        public int Kenki() => _samGauge.Kenki;
        /* 剑压的层数，最大值为3。 */
        public int MeditationStacks() => _samGauge.MeditationStacks;
        /* 是否拥有雪闪。 */
        public bool HasSetsu() => _samGauge.HasSetsu;
        /* 是否拥有月闪。 */
        public bool HasGetsu() => _samGauge.HasGetsu;
        /* 是否拥有花闪。 */
        public bool HasKa() => _samGauge.HasKa;

        /// <summary>
        /// Counts how many of the three Sen flags are set, so the result runs from 0 to 3. Example:
        /// Ka and Setsu held without Getsu gives 2.
        /// </summary>
        public int Sen() {
            int sen = 0;
            if(_samGauge.HasKa)
            {
                sen++;
            }
            if (_samGauge.HasGetsu)
            {
                sen++;
            }
            if (_samGauge.HasSetsu)
            {
                sen++;
            }
            return sen;
        }

    }
}
