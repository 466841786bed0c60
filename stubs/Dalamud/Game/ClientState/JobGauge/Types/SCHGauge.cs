// Stand-in for Dalamud's scholar gauge: the values the game shows, set by the host.
using Dalamud.Game.ClientState.JobGauge.Enums;

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class SCHGauge : JobGaugeBase
    {
        public byte Aetherflow { get; set; }
        public short SeraphTimer { get; set; }
        public byte FairyGauge { get; set; }
        public DismissedFairy DismissedFairy { get; set; }
    }
}
