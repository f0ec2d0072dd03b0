// Stand-in for Microsoft.Office.Interop.Excel, the COM interface of Excel (a host program), which is neither installed nor served here.
// A plain stand-in written from the project's callers: it starts no Excel. A workbook keeps the cells set on it, and SaveAs
// writes them into the named file as tab-separated text (one line per row, rows and columns counted from 1).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlCSV = 6, xlUnicodeText = 42, xlOpenXMLWorkbook = 51, xlWorkbookDefault = 51 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();
        public void Quit() { }
    }

    public class Workbooks
    {
        readonly List<Workbook> books = new List<Workbook>();
        public int Count => books.Count;
        public Workbook Add(object Template = null)
        {
            var book = new Workbook();
            books.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        public Workbook() { Worksheets.Add(); }
        public Sheets Worksheets { get; } = new Sheets();
        public Sheets Sheets => Worksheets;
        public Worksheet ActiveSheet => Worksheets[1];

        // Sheets follow one another, separated by an empty line.
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            File.WriteAllLines(Filename.ToString(), Worksheets.SelectMany((s, i) => (i > 0 ? new[] { "" } : new string[0]).Concat(s.Lines())));
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { }
    }

    public class Sheets : IEnumerable<Worksheet>
    {
        readonly List<Worksheet> sheets = new List<Worksheet>();
        public int Count => sheets.Count;
        public Worksheet this[object index] => index is string name ? sheets.First(s => s.Name == name) : sheets[Convert.ToInt32(index) - 1];
        public Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var sheet = new Worksheet { Name = "Sheet" + (sheets.Count + 1) };
            sheets.Add(sheet);
            return sheet;
        }
        public IEnumerator<Worksheet> GetEnumerator() => sheets.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Worksheet
    {
        internal readonly Dictionary<(int Row, int Column), object> Values = new Dictionary<(int, int), object>();
        public Worksheet() { Cells = new Range(this, 1, 1); }
        public string Name { get; set; }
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
        internal Range(Worksheet sheet, int row, int column) { Worksheet = sheet; Row = row; Column = column; }
        public Worksheet Worksheet { get; }
        public int Row { get; }
        public int Column { get; }
        public Range this[object row, object column] => new Range(Worksheet, Row + Convert.ToInt32(row) - 1, Column + Convert.ToInt32(column) - 1);
        public object Value
        {
            get => Worksheet.Values.TryGetValue((Row, Column), out object v) ? v : null;
            set { if (value == null) Worksheet.Values.Remove((Row, Column)); else Worksheet.Values[(Row, Column)] = value; }
        }
        public object Value2 { get => Value; set => Value = value; }
    }
}
