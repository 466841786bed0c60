// Stand-in for Dalamud's reaper gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class RPRGauge : JobGaugeBase
    {
        public byte Shroud { get; set; }
        public byte Soul { get; set; }
        public byte VoidShroud { get; set; }
        public byte LemureShroud { get; set; }
    }
}
