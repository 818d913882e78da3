// Stand-in for Excel's interop assembly (Microsoft.Office.Interop.Excel), not Excel: only the
// names that MyCommands.exportExcelLayer uses. Opening a workbook fails, as it does where Excel
// finds no workbook file at the path given.
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlCellType
    {
        xlCellTypeLastCell = 11
    }

    public class Range
    {
        public int Row { get; internal set; }

        public Range SpecialCells(XlCellType type, object value)
        {
            return this;
        }
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
    }

    public class Sheets
    {
        public object this[object index] => new Worksheet();
    }

    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets();
    }

    public class Workbooks
    {
        public Workbook Open(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException(fileName);
            return new Workbook();
        }
    }

    public class Application
    {
        public bool Visible { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();
    }
}
