// Stand-in for Dalamud's machinist gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class MCHGauge : JobGaugeBase
    {
        public byte Heat { get; set; }
        public byte Battery { get; set; }
        public short SummonTimeRemaining { get; set; }
        public short OverheatTimeRemaining { get; set; }
    }
}
