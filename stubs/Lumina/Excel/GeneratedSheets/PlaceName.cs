// Stand-in for Lumina's place name sheet: the columns the helpers read, set by the host.
using Lumina.Text;

namespace Lumina.Excel.GeneratedSheets
{
    public class PlaceName : ExcelRow
    {
        public SeString Name { get; set; } = new SeString("");
    }
}
