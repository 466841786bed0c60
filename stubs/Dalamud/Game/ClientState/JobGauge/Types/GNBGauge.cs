// Stand-in for Dalamud's gunbreaker gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class GNBGauge : JobGaugeBase
    {
        public byte Ammo { get; set; }
        public byte AmmoComboStep { get; set; }
    }
}
