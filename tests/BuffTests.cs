/*
 * Checks the buff helper's aura queries against the local player's status list, filled as the game
 * would. Statuses are matched by id, by whether their source is the player, and by time left in
 * milliseconds. The test also reads stack count, time left and status count. An agent over a plain
 * game object must give false, zero or TimeSpan.Zero.
 */
using System;
using Dalamud.Game.ClientState.Objects.Types;
using Dalamud.Game.ClientState.Statuses;
using AEAssist.Define;
using Xunit;

namespace AEAssist.Tests
{
    public class BuffTests
    {
        [Fact]
        public void AurasAreMatchedByIdSourceAndTimeLeft()
        {
            var host = new Host();
            var buff = host.Load().Buff;
            var statuses = host.Player.StatusList;
            // Slots 1, 2 and 4 are filled and the rest stay empty. The player's object id from
            // Host is 0x1000, so statuses 100 and 300 are the player's own and 200 is not.
            statuses[1] = new Status { StatusId = 100, RemainingTime = 2.5f, StackCount = 3, SourceId = 0x1000 };
            statuses[2] = new Status { StatusId = 200, RemainingTime = 5, SourceId = 0x2000 };
            statuses[4] = new Status { StatusId = 300, RemainingTime = 1, SourceId = 0x1000 };
            var me = Core.Me;

            // Time left is compared in milliseconds, and 2.5 s is 2500 ms, so a 2500 minimum
            // passes and 2501 fails; status 200 passes although its source is another object.
            Assert.True(buff.HasAura(me, 100, 2500));
            Assert.False(buff.HasAura(me, 100, 2501));
            Assert.True(buff.HasAura(me, 200, 0));
            // Empty slots do not match status id 0.
            Assert.False(buff.HasAura(me, 0, 0));
            Assert.True(buff.HasMyAura(me, 100));
            Assert.False(buff.HasMyAura(me, 200));
            // Here time left must exceed the value, so 2499 passes and 2500, exactly 2.5 s, fails.
            Assert.True(buff.HasMyAuraWithTimeleft(me, 100, 2499));
            Assert.False(buff.HasMyAuraWithTimeleft(me, 100, 2500));
            // This holds only for the player's own status with less time left than given: 1 s is
            // under 1500 ms but not under 1000 ms; 200 has another source and 999 is absent.
            Assert.True(buff.ContainsMyInEndAura(me, 300, 1500));
            Assert.False(buff.ContainsMyInEndAura(me, 300, 1000));
            Assert.False(buff.ContainsMyInEndAura(me, 200, 9000));
            Assert.False(buff.ContainsMyInEndAura(me, 999, 9000));
            Assert.Equal(3, buff.GetStack(me, 100));
            Assert.Equal(0, buff.GetStack(me, 999));
            Assert.Equal(TimeSpan.FromSeconds(2.5), buff.GetTimeSpanLeft(me, 100));
            // Only the three filled slots are counted.
            Assert.Equal(3, buff.GetBuffCount(me));
        }

        [Fact]
        public void AnAgentWithoutBattleCharaGivesNeutralValues()
        {
            var buff = new Host().Load().Buff;
            // A plain game object is not a battle character, so there is no status list to read.
            var agent = new CharacterAgent(new GameObject());

            Assert.False(buff.HasAura(agent, 100, 0));
            Assert.False(buff.HasMyAura(agent, 100));
            Assert.Equal(0, buff.GetStack(agent, 100));
            Assert.Equal(TimeSpan.Zero, buff.GetTimeSpanLeft(agent, 100));
            Assert.Equal(0, buff.GetBuffCount(agent));
        }
    }
}
