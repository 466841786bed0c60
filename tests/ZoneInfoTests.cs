/*
 * Builds sheets for three maps and three duties, loads the plug-in, and checks zone lookups by
 * territory id. A duty gets its content-finder name with a capital first letter and its map's base
 * name. Its maps are the ones sharing that base. A territory with exclusive type 0 gives Unknown
 * unless its content-finder row is 760, and so does an id with no row.
 */
using System.Linq;
using AEAssistInterface.Interface;
using AEAssistLoader.PluginInterface;
using Lumina.Excel.GeneratedSheets;
using Lumina.Text;
using Xunit;

namespace AEAssist.Tests
{
    public class ZoneInfoTests
    {
        [Fact]
        public void DutiesAreKeptWithTheirMapsAndOpenWorldIsLeftOut()
        {
            var host = new Host();
            var data = host.Interface.DataManager;
            var place = new PlaceName { Name = new SeString("Place") };
            foreach (var id in new[] { "a1/01", "a1/02", "b2/00" })
            {
                // All maps share one place name; the two "a1" ids share the first map's base, and
                // "b2/00" has another.
                data.GetExcelSheet<Map>()!.Add(new Map { Id = new SeString(id), PlaceNameSub = { Value = place } });
            }

            void AddDuty(uint territory, uint contentFinder, byte exclusiveType, string name)
            {
                data.GetExcelSheet<ContentFinderCondition>()!.Add(new ContentFinderCondition { RowId = contentFinder, Name = new SeString(name), ContentLinkType = 1 });
                data.GetExcelSheet<TerritoryType>()!.Add(new TerritoryType
                {
                    RowId = territory, ExclusiveType = exclusiveType, ContentFinderCondition = { Row = contentFinder },
                    PlaceName = { Value = place }, Map = { Value = data.GetExcelSheet<Map>()![0] }
                });
            }

            AddDuty(100, 5, 2, "the Aery");
            AddDuty(200, 6, 0, "open world");
            AddDuty(300, 760, 0, "kept open world");
            // The plug-in loads only after every sheet row is added, so the static lookups below
            // can see them.
            host.Load();

            var duty = PluginHelper_ZoneInfo.GetZoneInfoFromTerritoryTypeID(100);
            // "the Aery" becomes "The Aery", and "a1" is the part of the map id before the slash.
            Assert.Equal(("The Aery", "a1"), (duty.DutyName, duty.MapBaseName));
            Assert.Equal(new[] { "a1/01", "a1/02" }, PluginHelper_ZoneInfo.GetMapInfoFromTerritoryTypeID(100).Select(m => m.MapId));
            // Exclusive type 0 with content-finder row 6 gives the shared Unknown instance.
            Assert.Same(ZoneInfo.Unknown, PluginHelper_ZoneInfo.GetZoneInfoFromTerritoryTypeID(200));
            // Row 760 keeps the territory despite exclusive type 0, and its name is capitalized
            // the same way.
            Assert.Equal("Kept open world", PluginHelper_ZoneInfo.GetZoneInfoFromTerritoryTypeID(300).DutyName);
            Assert.Same(ZoneInfo.Unknown, PluginHelper_ZoneInfo.GetZoneInfoFromTerritoryTypeID(999));
            Assert.Empty(PluginHelper_ZoneInfo.GetMapInfoFromTerritoryTypeID(999));
        }
    }
}
