/*
 * Song values IPluginHelper_Bard.ActiveSong returns; None is zero, the default.
 */
namespace AEAssist.Define
{
    public enum BardSong
    {
        None,
        ArmysPaeon,
        MagesBallade,
        WanderersMinue
    }
}
