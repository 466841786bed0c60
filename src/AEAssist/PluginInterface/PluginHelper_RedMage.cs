/*
 * Exposes the Red Mage gauge through an RDMGauge fetched once in the constructor. It returns white
 * mana, black mana and the mana stack count, each as an int.
 */
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.JobGauge.Types;
using AEAssistInterface.Interface;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_RedMage : IPluginHelper_RedMage
    {
        /// <summary>
        /// Used only in the constructor to fetch the gauge.
        /// </summary>
        private JobGauges _jobGauges;
        private RDMGauge _rdmGauge;

        public PluginHelper_RedMage()
        {
            _jobGauges = Service.JobGauges;
            _rdmGauge = _jobGauges.Get<RDMGauge>();
        }
        /*白色魔元的量，最大值为100。*/
        public int WhiteMana() => _rdmGauge.WhiteMana;
        /*黑色魔元的量，最大值为100。*/
        public int BlackMana() => _rdmGauge.BlackMana;
        /*魔元集中的层数，最大层数为3。*/
        public int ManaStacks() => _rdmGauge.ManaStacks;
    }
}
