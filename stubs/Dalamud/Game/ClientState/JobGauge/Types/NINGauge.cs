// Stand-in for Dalamud's ninja gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class NINGauge : JobGaugeBase
    {
        public int HutonTimer { get; set; }
        public byte Ninki { get; set; }
        public byte HutonManualCasts { get; set; }
    }
}
