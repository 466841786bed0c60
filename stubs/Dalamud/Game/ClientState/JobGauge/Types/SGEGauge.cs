// Stand-in for Dalamud's sage gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class SGEGauge : JobGaugeBase
    {
        public short AddersgallTimer { get; set; }
        public byte Addersgall { get; set; }
        public byte Addersting { get; set; }
        public bool Eukrasia { get; set; }
    }
}
