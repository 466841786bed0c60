/*
 * Exposes the Machinist gauge: heat and battery as ints, and the summon and overheat timers
 * converted from milliseconds into TimeSpan.
 */
using System;
using AEAssistInterface.Interface;
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.JobGauge.Types;

namespace AEAssist.PluginInterface
{
    public partial class PluginHelper_MCH : IPluginHelper_MCH
    {
        private JobGauges _jobGauges;
        private MCHGauge _jobGauge;

        /// <summary>
        /// The gauge object is fetched once here and then reused by every getter.
        /// </summary>
        public PluginHelper_MCH()
        {
            _jobGauges = Service.JobGauges;
            _jobGauge = _jobGauges.Get<MCHGauge>();
        }
        public int GetHeat() => _jobGauge.Heat;
        public int GetBattery() => _jobGauge.Battery;
        /// <summary>
        /// Example: a remaining value of 5000 becomes a 5-second TimeSpan.
        /// </summary>
        public TimeSpan SummonRemain() => TimeSpan.FromMilliseconds(_jobGauge.SummonTimeRemaining);
        public TimeSpan OverheatRemain() => TimeSpan.FromMilliseconds(_jobGauge.OverheatTimeRemaining);

    }
}
