/*
 * Sets fields on the job gauges the plug-in reads and checks each job helper against them. The
 * checks cover one value per gauge, counted Sen, the Summoner's active pet and readiness, and Bard
 * songs. They also cover Scholar's Dissipation and millisecond timers turned into TimeSpans. xUnit
 * builds one instance per test, so each test gets a fresh Host and plug-in through the
 * constructor.
 */
using System;
using AEAssist.Define;
using AEAssistInterface.Interface;
using AEAssistLoader;
using Dalamud.Game.ClientState.JobGauge;
using Dalamud.Game.ClientState.JobGauge.Enums;
using Dalamud.Game.ClientState.JobGauge.Types;
using Xunit;

namespace AEAssist.Tests
{
    public class GaugeTests
    {
        private readonly Plugin plugin;
        private readonly JobGauges gauges;

        public GaugeTests()
        {
            var host = new Host();
            plugin = host.Load();
            // The tests rely on Get returning the same gauge object on every call, so a field set
            // here is what the plug-in reads.
            gauges = host.Interface.JobGauges;
        }

        [Fact]
        public void EachGaugeHelperReadsItsOwnGauge()
        {
            // The values 1 to 14 are all distinct, so a helper reading another job's gauge shows
            // up as a mismatch at its position.
            gauges.Get<MCHGauge>().Heat = 1;
            gauges.Get<NINGauge>().Ninki = 2;
            gauges.Get<RDMGauge>().WhiteMana = 3;
            gauges.Get<SAMGauge>().Kenki = 4;
            gauges.Get<RPRGauge>().Shroud = 5;
            gauges.Get<SMNGauge>().AetherflowStacks = 6;
            gauges.Get<WARGauge>().BeastGauge = 7;
            gauges.Get<WHMGauge>().Lily = 8;
            gauges.Get<BRDGauge>().Repertoire = 9;
            gauges.Get<DNCGauge>().Esprit = 10;
            gauges.Get<DRKGauge>().Blood = 11;
            gauges.Get<GNBGauge>().Ammo = 12;
            gauges.Get<SGEGauge>().Addersgall = 13;
            gauges.Get<SCHGauge>().Aetherflow = 14;

            // The helpers are listed in the same order as the gauges set above.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 }, new[]
            {
                plugin.MCH.GetHeat(), plugin.Ninja.Ninki, plugin.RedMage.WhiteMana(), plugin.Samurai.Kenki(),
                plugin.Reaper.ShroudGauge, plugin.Summoner.Aetherflow, plugin.Warrior.BeastGauge, plugin.WhiteMage.Lily(),
                plugin.Bard.Repertoire(), plugin.Dancer.Esprit(), plugin.DarkKnight.Blood(), plugin.GunBreaker.Ammo,
                plugin.Sage.Addersgall(), plugin.Scholar.Aetherflow()
            });
        }

        [Fact]
        public void SenCountsEachFlash()
        {
            var sam = gauges.Get<SAMGauge>();
            // Setsu and Ka are set and Getsu is left false, so two flashes give 2.
            sam.HasKa = true;
            sam.HasSetsu = true;

            Assert.Equal(2, plugin.Samurai.Sen());
        }

        [Fact]
        public void SummonerPetsFollowTheirOrderAndReadiness()
        {
            var smn = gauges.Get<SMNGauge>();
            // With nothing attuned the result is None.
            Assert.Equal(ActivePetType.None, plugin.Summoner.ActivePetType);
            // With Garuda and Titan both attuned Titan wins, and adding Ifrit makes Ifrit win, so
            // Ifrit comes before Titan, which comes before Garuda.
            smn.IsGarudaAttuned = smn.IsTitanAttuned = true;
            Assert.Equal(ActivePetType.Titan, plugin.Summoner.ActivePetType);
            smn.IsIfritAttuned = true;
            Assert.Equal(ActivePetType.Ifrit, plugin.Summoner.ActivePetType);

            smn.IsPhoenixReady = true;
            // Only Phoenix was made ready, so Bahumut reads false. None gives false rather than
            // throwing, while a value outside the enum throws.
            Assert.True(plugin.Summoner.IsPetReady(ActivePetType.Pheonix));
            Assert.False(plugin.Summoner.IsPetReady(ActivePetType.Bahumut));
            Assert.False(plugin.Summoner.IsPetReady(ActivePetType.None));
            Assert.Throws<ArgumentOutOfRangeException>(() => plugin.Summoner.IsPetReady((ActivePetType) 9));
        }

        [Fact]
        public void BardSongsMapAndAnUnknownSongThrows()
        {
            var brd = gauges.Get<BRDGauge>();
            // Each game Song maps to its BardSong; a Song value the helper has no case for throws
            // ArgumentOutOfRangeException.
            foreach (var (song, expected) in new[] { (Song.NONE, BardSong.None), (Song.ARMY, BardSong.ArmysPaeon), (Song.MAGE, BardSong.MagesBallade), (Song.WANDERER, BardSong.WanderersMinue) })
            {
                brd.Song = song;
                Assert.Equal(expected, plugin.Bard.ActiveSong());
            }

            brd.Song = (Song) 3;
            Assert.Throws<ArgumentOutOfRangeException>(() => plugin.Bard.ActiveSong());
        }

        [Fact]
        public void DissipationOnlyForADismissedFairy()
        {
            var sch = gauges.Get<SCHGauge>();
            // With no fairy dismissed this is false; either Eos or Selene dismissed gives true.
            Assert.False(plugin.Scholar.Dissipation());
            sch.DismissedFairy = DismissedFairy.Eos;
            Assert.True(plugin.Scholar.Dissipation());
            sch.DismissedFairy = DismissedFairy.Selene;
            Assert.True(plugin.Scholar.Dissipation());
        }

        [Fact]
        public void MillisecondTimersBecomeTimeSpans()
        {
            // The raw values are milliseconds: 5000 becomes 5 s, 30000 becomes 30 s and 15000
            // becomes 15 s.
            gauges.Get<MCHGauge>().SummonTimeRemaining = 5000;
            gauges.Get<BRDGauge>().SongTimer = 30000;
            gauges.Get<SGEGauge>().AddersgallTimer = 15000;

            Assert.Equal(TimeSpan.FromSeconds(5), plugin.MCH.SummonRemain());
            Assert.Equal(TimeSpan.FromSeconds(30), plugin.Bard.SongTimer());
            Assert.Equal(TimeSpan.FromSeconds(15), plugin.Sage.AddersgallTimer());
        }
    }
}
