// Stand-in for Lumina's status sheet: the columns the helpers read, set by the host.
using Lumina.Text;

namespace Lumina.Excel.GeneratedSheets
{
    public class Status : ExcelRow
    {
        public SeString Name { get; set; } = new SeString("");
    }
}
