// Stand-in for Dalamud's condition flags: the one the helpers read.
namespace Dalamud.Game.ClientState.Conditions
{
    public enum ConditionFlag
    {
        DutyRecorderPlayback
    }
}
