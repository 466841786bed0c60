// Stand-in for Lumina's link to a row of another sheet: its id and the row, both given by the host.
namespace Lumina.Excel
{
    public class LazyRow<T> where T : ExcelRow
    {
        public uint Row { get; set; }
        public T? Value { get; set; }
    }
}
