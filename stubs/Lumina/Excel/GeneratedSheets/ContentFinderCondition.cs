// Stand-in for Lumina's content finder condition sheet: the columns the helpers read, set by the host.
using Lumina.Text;

namespace Lumina.Excel.GeneratedSheets
{
    public class ContentFinderCondition : ExcelRow
    {
        public SeString Name { get; set; } = new SeString("");
        public byte ContentLinkType { get; set; }
        public ushort Content { get; set; }
    }
}
