// Stand-in for Dalamud's dismissed fairy enum.
namespace Dalamud.Game.ClientState.JobGauge.Enums
{
    public enum DismissedFairy : byte
    {
        Eos = 6,
        Selene = 7
    }
}
