// Stand-in for Dalamud's samurai gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class SAMGauge : JobGaugeBase
    {
        public byte Kenki { get; set; }
        public byte MeditationStacks { get; set; }
        public bool HasSetsu { get; set; }
        public bool HasGetsu { get; set; }
        public bool HasKa { get; set; }
    }
}
