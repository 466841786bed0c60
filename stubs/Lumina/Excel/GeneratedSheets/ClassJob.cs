// Stand-in for Lumina's class and job sheet: only its row type is named here.
namespace Lumina.Excel.GeneratedSheets
{
    public class ClassJob : ExcelRow
    {
    }
}
