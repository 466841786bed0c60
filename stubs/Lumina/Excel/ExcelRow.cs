// Stand-in for Lumina's sheet row: its row id.
namespace Lumina.Excel
{
    public class ExcelRow
    {
        public uint RowId { get; set; }
    }
}
