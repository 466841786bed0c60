// Stand-in for Lumina's map sheet: the columns the helpers read, set by the host.
using Lumina.Text;

namespace Lumina.Excel.GeneratedSheets
{
    public class Map : ExcelRow
    {
        public SeString Id { get; set; } = new SeString("");
        public ushort SizeFactor { get; set; }
        public short OffsetX { get; set; }
        public short OffsetY { get; set; }
        public LazyRow<PlaceName> PlaceNameSub { get; set; } = new LazyRow<PlaceName>();
    }
}
