/*
 * Wraps the bard job gauge in plain query methods. The constructor fetches the gauge once from the
 * plugin's job-gauge service and keeps it, and every method reads its value from that stored
 * instance. The game's song enum is translated into the plugin's own BardSong type.
 */
using System;
using Dalamud.Game.ClientState.JobGauge.Enums;
using Dalamud.Game.ClientState.JobGauge.Types;
using AEAssist.Define;
using Dalamud.Plugin.Services;
using AEAssist;

public partial class PluginHelper_Bard : IPluginHelper_Bard, IBasePluginHelper, IDisposable
{
    private IJobGauges _jobGauges;
    private BRDGauge _brdGauge;

    public PluginHelper_Bard()
    {
        _jobGauges = PluginInterface.Service.JobGauges;
        _brdGauge = _jobGauges.Get<BRDGauge>();
    }
    
    /// <summary>
    /// Maps each of the four known Song values to its BardSong counterpart; any other value falls
    /// to the default branch and throws ArgumentOutOfRangeException.
    /// </summary>
    public BardSong ActiveSong()
    {
        switch (_brdGauge.Song)
        {
            case Song.NONE:
                return BardSong.None;
            case Song.ARMY:
                return BardSong.ArmysPaeon;
            case Song.MAGE:
                return BardSong.MagesBallade;
            case Song.WANDERER:
                return BardSong.WanderersMinue;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Treats the raw gauge timer as milliseconds, so a reading of 45000 becomes a 45-second
    /// TimeSpan.
    /// </summary>
    public TimeSpan SongTimer()
    {
        return TimeSpan.FromMilliseconds(_brdGauge.SongTimer);
    }
    
    public int Repertoire()
    {
        return _brdGauge.Repertoire;
    }

    public int SoulVoice()
    {
        return _brdGauge.SoulVoice;
    }

    public void Dispose() { }
}
