// Stand-in for Dalamud's job gauges: one gauge of each type, whose values the host sets.
using System;
using System.Collections.Generic;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Plugin.Services;

namespace Dalamud.Game.ClientState.JobGauge
{
    public class JobGauges : IJobGauges
    {
        private readonly Dictionary<Type, JobGaugeBase> gauges = new Dictionary<Type, JobGaugeBase>();

        public T Get<T>() where T : JobGaugeBase, new()
        {
            if (!gauges.TryGetValue(typeof(T), out var gauge))
            {
                gauges[typeof(T)] = gauge = new T();
            }

            return (T)gauge;
        }
    }
}
