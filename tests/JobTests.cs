/*
 * Checks that the job helper reads the local player's ClassJob row id as a Jobs value and follows
 * a later change, where 42 reads as Pictomancer.
 */
using Dalamud.Game.ClientState.Resolvers;
using Lumina.Excel.GeneratedSheets;
using Xunit;

namespace AEAssist.Tests
{
    public class JobTests
    {
        [Fact]
        public void CurrentJobIsThePlayersClassJob()
        {
            var host = new Host();
            var job = host.Load().Job;

            Assert.Equal(Jobs.WhiteMage, job.GetCurrJob());
            host.Player.ClassJob = new ExcelResolver<ClassJob>(42);
            Assert.Equal(Jobs.Pictomancer, job.GetCurrJob());
        }
    }
}
