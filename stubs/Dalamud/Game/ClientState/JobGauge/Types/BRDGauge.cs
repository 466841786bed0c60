// Stand-in for Dalamud's bard gauge: the values the game shows, set by the host.
using Dalamud.Game.ClientState.JobGauge.Enums;

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class BRDGauge : JobGaugeBase
    {
        public Song Song { get; set; }
        public ushort SongTimer { get; set; }
        public byte Repertoire { get; set; }
        public byte SoulVoice { get; set; }
    }
}
