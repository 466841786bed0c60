// Stand-in for Lumina's territory type sheet: the columns the helpers read, set by the host.

namespace Lumina.Excel.GeneratedSheets
{
    public class TerritoryType : ExcelRow
    {
        public LazyRow<ContentFinderCondition> ContentFinderCondition { get; set; } = new LazyRow<ContentFinderCondition>();
        public byte ExclusiveType { get; set; }
        public LazyRow<PlaceName> PlaceName { get; set; } = new LazyRow<PlaceName>();
        public LazyRow<Map> Map { get; set; } = new LazyRow<Map>();
    }
}
