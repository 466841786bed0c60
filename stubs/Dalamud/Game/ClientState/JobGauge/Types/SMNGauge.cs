// Stand-in for Dalamud's summoner gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    /// <summary>
    /// All settable and independent here; in Dalamud, read-only values from game memory.
    /// </summary>
    public class SMNGauge : JobGaugeBase
    {
        public ushort AttunmentTimerRemaining { get; set; }
        public byte AetherflowStacks { get; set; }
        public ushort SummonTimerRemaining { get; set; }
        public byte Attunement { get; set; }
        public bool IsIfritReady { get; set; }
        public bool IsTitanReady { get; set; }
        public bool IsGarudaReady { get; set; }
        public bool IsPhoenixReady { get; set; }
        public bool IsBahamutReady { get; set; }
        public bool IsIfritAttuned { get; set; }
        public bool IsTitanAttuned { get; set; }
        public bool IsGarudaAttuned { get; set; }
    }
}
