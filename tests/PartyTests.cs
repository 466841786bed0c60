/*
 * Checks the party helper in two modes. Normally members come from the pronoun module's numbered
 * placeholders, and a second member is needed for a party. During duty recorder playback,
 * placeholders are resolved from the object table by party order and by role. A malformed
 * placeholder must give null and log an error line, caught from the console the log stub writes
 * to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AEAssistLoader.PluginInterface;
using Dalamud.Game.ClientState.Conditions;
using Dalamud.Game.ClientState.Objects.Types;
using FFXIVClientStructs.FFXIV.Client.UI.Misc;
using Xunit;

namespace AEAssist.Tests
{
    public class PartyTests
    {
        [Fact]
        public void MembersComeFromThePronounModule()
        {
            var host = new Host();
            var party = host.Load().Party;
            PronounModule.Placeholders["<1>"] = host.Player.Address;
            // With only the player at <1> this is not yet a party.
            Assert.False(party.IsInParty());

            var friend = host.AddPlayer(0x2000, Jobs.Paladin);
            PronounModule.Placeholders["<2>"] = friend.Address;

            Assert.True(party.IsInParty());
            // Keys are the placeholder numbers and values are the object ids.
            Assert.Equal(new Dictionary<int, uint> { { 1, 0x1000 }, { 2, 0x2000 } }, party.GetMembers());
        }

        [Fact]
        public unsafe void PlaybackResolvesPlayersByOrderAndRole()
        {
            var host = new Host();
            var party = host.Load().Party;
            // A battle character that is not a player goes first in the table, and the members
            // still come out as the two players, so it is skipped.
            host.Interface.ObjectTable.Insert(0, new BattleChara());
            var friend = host.AddPlayer(0x2000, Jobs.Paladin);
            host.Interface.Condition[ConditionFlag.DutyRecorderPlayback] = true;

            Assert.Equal(new Dictionary<int, uint> { { 1, 0x1000 }, { 2, 0x2000 } }, party.GetMembers());
            Assert.Equal(friend.Address, (nint) PluginHelper_Party.Resolve("<2>"));
            // <h1> finds the White Mage player and <t1> the Paladin by their jobs' roles; no DPS
            // is present, so <d1> gives null.
            Assert.Equal(host.Player.Address, (nint) PluginHelper_Party.Resolve("<h1>"));
            Assert.Equal(friend.Address, (nint) PluginHelper_Party.Resolve("<t1>"));
            Assert.True(PluginHelper_Party.Resolve("<d1>") == null);

            // The log stub writes to the console, so swapping Console.Out catches its line, and
            // the finally restores it even when the assertion fails.
            var log = new StringWriter();
            var console = Console.Out;
            Console.SetOut(log);
            try
            {
                Assert.True(PluginHelper_Party.Resolve("<") == null);
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.StartsWith("[ERR]", log.ToString());
        }
    }
}
