// Stand-in for Dalamud's game data: one sheet of each row type, empty until the host adds rows.
using System;
using System.Collections.Generic;
using Lumina.Excel;

namespace Dalamud.Data
{
    public class DataManager
    {
        private readonly Dictionary<Type, object> sheets = new Dictionary<Type, object>();

        public ExcelSheet<T>? GetExcelSheet<T>() where T : ExcelRow
        {
            if (!sheets.TryGetValue(typeof(T), out var sheet))
            {
                sheets[typeof(T)] = sheet = new ExcelSheet<T>();
            }

            return (ExcelSheet<T>)sheet;
        }
    }
}
