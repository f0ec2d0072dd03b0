// Stand-in for Microsoft.Office.Interop.Excel, the COM interface of Excel (a host program), which is neither installed nor served here.
// A plain stand-in written from the project's callers: it starts no Excel. A workbook keeps the cells set on it, and SaveAs
// writes them into the named file as tab-separated text (one line per row, rows and columns counted from 1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object Template = null) { return new Workbook(); }
    }

    public class Workbook
    {
        public Worksheet ActiveSheet { get; } = new Worksheet();

        public void SaveAs(object Filename)
        {
            File.WriteAllLines(Filename.ToString(), ActiveSheet.Lines());
        }

        public void Close() { }
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int, int), object>();
        public Worksheet() { Cells = new Range(this, 1, 1); }
        public Range Cells { get; }

        internal IEnumerable<string> Lines()
        {
            int rows = Values.Count == 0 ? 0 : Values.Keys.Max(k => k.Row), columns = Values.Count == 0 ? 0 : Values.Keys.Max(k => k.Column);
            return Enumerable.Range(1, rows).Select(r => string.Join("\t",
                Enumerable.Range(1, columns).Select(c => Values.TryGetValue((r, c), out object v) ? Convert.ToString(v) : "")));
        }
    }

    // A cell; its indexer [row, column] gives the cell at that place counted from this one (Cells[1, 1] is A1).
    public class Range
    {
        readonly Worksheet sheet;
        readonly int row, column;
        internal Range(Worksheet sheet, int row, int column) { this.sheet = sheet; this.row = row; this.column = column; }
        public Range this[object row, object column] => new Range(sheet, this.row + Convert.ToInt32(row) - 1, this.column + Convert.ToInt32(column) - 1);
        public object Value
        {
            get => sheet.Values.TryGetValue((row, column), out object v) ? v : null;
            set { if (value == null) sheet.Values.Remove((row, column)); else sheet.Values[(row, column)] = value; }
        }
    }
}
