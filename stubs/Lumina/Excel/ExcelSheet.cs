// Stand-in for Lumina's sheet: the rows the host adds, in order.
using System.Collections.Generic;

namespace Lumina.Excel
{
    public class ExcelSheet<T> : List<T> where T : ExcelRow
    {
        public T? GetRow(uint row)
        {
            return Find(candidate => candidate.RowId == row);
        }
    }
}
