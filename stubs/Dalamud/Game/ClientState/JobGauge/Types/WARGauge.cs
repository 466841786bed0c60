// Stand-in for Dalamud's warrior gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class WARGauge : JobGaugeBase
    {
        public byte BeastGauge { get; set; }
    }
}
