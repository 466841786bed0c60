/*
 * Bard gauge reads: the active BardSong, a TimeSpan timer and two counts.
 */
using System;
using AEAssist.Define;

namespace AEAssist
{
    public interface IPluginHelper_Bard
    {
        BardSong ActiveSong();

        TimeSpan SongTimer();

        int Repertoire();

        int SoulVoice();
    }
}
