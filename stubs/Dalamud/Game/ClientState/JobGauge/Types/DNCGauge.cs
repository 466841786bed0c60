// Stand-in for Dalamud's dancer gauge: the values the game shows, set by the host.

namespace Dalamud.Game.ClientState.JobGauge.Types
{
    public class DNCGauge : JobGaugeBase
    {
        public byte Esprit { get; set; }
        public byte Feathers { get; set; }
        public bool IsDancing { get; set; }
        public uint NextStep { get; set; }
        public byte CompletedSteps { get; set; }
    }
}
