// Stand-in for Dalamud's bard song enum.
namespace Dalamud.Game.ClientState.JobGauge.Enums
{
    public enum Song : byte
    {
        NONE = 0,
        MAGE = 5,
        ARMY = 10,
        WANDERER = 15
    }
}
