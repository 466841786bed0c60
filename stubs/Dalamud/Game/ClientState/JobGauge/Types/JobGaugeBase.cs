// Stand-in for Dalamud's job gauge base: the gauge's place in game memory, set by the host.
using System;

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public abstract class JobGaugeBase
    {
        public IntPtr Address { get; set; }
    }
}
