/*
 * Game state set on the host objects reaches the plug-in through Plugin's constructor, whose
 * Create<Service> call fills the static Service properties that Core.Me reads. Each RunFrame
 * raises Framework.Update, and Plugin's handler for it calls only Move.Update. All state is in
 * place before Plugin is built, and every query runs inside the using block, before Dispose
 * detaches that handler.
 */
using System;
using System.Linq;
using System.Numerics;
using AEAssist;
using AEAssistLoader;
using AEAssistLoader.PluginInterface;
using Dalamud.Game.ClientState.JobGauge.Types;
using Dalamud.Game.ClientState.Objects.SubKinds;
using Dalamud.Game.ClientState.Resolvers;
using Dalamud.Plugin;
using FFXIVClientStructs.FFXIV.Client.UI.Misc;
using Lumina.Excel.GeneratedSheets;
using Lumina.Text;

namespace Example
{
    /// <summary>
    /// Plays the host's part: sets the game's state in the stand-ins, loads the plug-in, runs two
    /// frames and prints what a combat routine would read.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var host = new DalamudPluginInterface();
            // The job is a ClassJob row id cast from Jobs, so WhiteMage gives 24, which
            // CharacterAgent.CurrentJob casts back.
            var player = new PlayerCharacter { ObjectId = 0x1000, ClassJob = new ExcelResolver<ClassJob>((uint) Jobs.WhiteMage), Position = new Vector3(10, 0, 10) };
            var friend = new PlayerCharacter { ObjectId = 0x2000, ClassJob = new ExcelResolver<ClassJob>((uint) Jobs.Paladin) };
            // Slot 0 holds status 1 with 12 s left and the player's own id as source, the aura the
            // buff query at the end asks about.
            player.StatusList[0] = new Dalamud.Game.ClientState.Statuses.Status { StatusId = 1, RemainingTime = 12, SourceId = player.ObjectId };
            host.ClientState.LocalPlayer = player;
            host.ObjectTable.AddRange(new[] { player, friend });
            // Each placeholder holds an object address, the key the object table's
            // CreateObjectReference matches on.
            PronounModule.Placeholders["<1>"] = player.Address;
            PronounModule.Placeholders["<2>"] = friend.Address;
            // Get returns one cached gauge per type, so the lily count set here is kept.
            host.JobGauges.Get<WHMGauge>().Lily = 2;

            var place = new PlaceName { Name = new SeString("Dungeon Place") };
            var map = new Map { RowId = 1, Id = new SeString("d1/00"), PlaceNameSub = { Value = place } };
            host.DataManager.GetExcelSheet<Map>()!.Add(map);
            host.DataManager.GetExcelSheet<ContentFinderCondition>()!.Add(new ContentFinderCondition { RowId = 4, Name = new SeString("the example keep"), ContentLinkType = 1 });
            host.DataManager.GetExcelSheet<TerritoryType>()!.Add(new TerritoryType
            {
                RowId = 1036, ExclusiveType = 2, ContentFinderCondition = { Row = 4 }, PlaceName = { Value = place }, Map = { Value = map }
            });

            using (var plugin = new Plugin(host))
            {
                host.Framework.RunFrame();
                // Shifting one unit on x between the frames gives the two Move.Update calls
                // different positions.
                player.Position += new Vector3(1, 0, 0);
                host.Framework.RunFrame();

                var zone = PluginHelper_ZoneInfo.GetZoneInfoFromTerritoryTypeID(1036);
                Console.WriteLine($"current job: {plugin.Job.GetCurrJob()}");
                Console.WriteLine($"white mage lilies: {plugin.WhiteMage.Lily()}");
                Console.WriteLine($"party members: {string.Join(", ", plugin.Party.GetMembers().Select(member => $"slot {member.Key}: {member.Value:X}"))}");
                Console.WriteLine($"in party: {plugin.Party.IsInParty()}");
                Console.WriteLine($"moving: {plugin.Move.IsMoving()}");
                Console.WriteLine($"has my aura 1 with over 10 s left: {plugin.Buff.HasMyAuraWithTimeleft(Core.Me, 1, 10000)}");
                Console.WriteLine($"zone of territory 1036: {zone.DutyName} ({zone.PlaceName}), maps: {PluginHelper_ZoneInfo.GetMapInfoFromTerritoryTypeID(1036).Length}");
            }
        }
    }
}
