// Stand-in for Dalamud's red mage gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class RDMGauge : JobGaugeBase
    {
        public byte WhiteMana { get; set; }
        public byte BlackMana { get; set; }
        public byte ManaStacks { get; set; }
    }
}
