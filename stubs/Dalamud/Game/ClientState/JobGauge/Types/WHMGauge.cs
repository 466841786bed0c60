// Stand-in for Dalamud's white mage gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class WHMGauge : JobGaugeBase
    {
        public byte Lily { get; set; }
        public byte BloodLily { get; set; }
    }
}
