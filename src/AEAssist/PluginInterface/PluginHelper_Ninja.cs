/*
 * Exposes Ninja gauge values from a NINGauge fetched once in the constructor: the Huton timer,
 * Ninki and the count of manual Huton casts.
 */
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.JobGauge.Types;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_Ninja : IPluginHelper_Ninja
    {
        private NINGauge _jobGauge;

        public PluginHelper_Ninja()
        {
            _jobGauge = Service.JobGauges.Get<NINGauge>();
        }
        /* 忍术计时器。 */
        public int HutonTimer => _jobGauge.HutonTimer;
        /* 剑气，用于额外的攻击技能。最大值为100。 */
        public byte Ninki => _jobGauge.Ninki;
        public byte HutonManualCasts => _jobGauge.HutonManualCasts;

        public uint NINActionHasRequest => BossMod.Network.Opcode;

    }
}
