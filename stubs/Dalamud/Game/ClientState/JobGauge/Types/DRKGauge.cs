// Stand-in for Dalamud's dark knight gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class DRKGauge : JobGaugeBase
    {
        public byte Blood { get; set; }
        public ushort DarksideTimeRemaining { get; set; }
        public bool HasDarkArts { get; set; }
        public ushort ShadowTimeRemaining { get; set; }
    }
}
