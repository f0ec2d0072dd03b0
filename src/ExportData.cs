/*
 * Turns a list view into rows of strings and sends them to a file, the clipboard or a print
 * preview. Table builds the rows from VisibleColumns and Rows. ToText joins them as CSV or tab
 * text, SaveExcel writes them through Excel automation, and Print lays them out page by page
 * within the margins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Excel = Microsoft.Office.Interop.Excel;

namespace CDRDataAnalysis
{
    // Export, copy and print of a list: its visible columns (headers first) and its rows as shown.
    public class ExportData
    {
        public bool SubscriberFind(List<string> list, string number)
        {
            // False for a null list or number. Otherwise, whether the list holds the number
            // exactly.
            return list != null && number != null && list.Contains(number);
        }

        static List<OLVColumn> VisibleColumns(ObjectListView olv)
        {
            // Columns in the order the user arranged them on screen.
            return olv.Columns.Cast<ColumnHeader>().OfType<OLVColumn>().OrderBy(c => c.DisplayIndex).ToList();
        }

        static IEnumerable Rows(ObjectListView olv, bool selectedOnly)
        {
            // Selected rows are used only when asked for and when some exist. Otherwise the rows
            // that pass the filter are used.
            if (selectedOnly && olv.SelectedObjects.Count > 0)
                return olv.SelectedObjects;
            return olv.FilteredObjects;
        }

        static List<string[]> Table(ObjectListView olv, bool selectedOnly)
        {
            List<OLVColumn> columns = VisibleColumns(olv);
            // The first row is always the headers, so an empty list still gives one row.
            List<string[]> table = new List<string[]> { columns.Select(c => c.Text).ToArray() };
            foreach (object model in Rows(olv, selectedOnly))
                table.Add(columns.Select(c => c.GetStringValue(model)).ToArray());
            return table;
        }

        static string ToText(ObjectListView olv, string separator, bool selectedOnly)
        {
            StringBuilder text = new StringBuilder();
            foreach (string[] row in Table(olv, selectedOnly))
            {
                if (separator == ",")
                    text.AppendLine(string.Join(",", row.Select(v => "\"" + v.Replace("\"", "\"\"") + "\"")));
                else
                    text.AppendLine(string.Join(separator, row));
            }
            return text.ToString();
        }

        static void ExportTo(ObjectListView olv, string kind, string path)
        {
            if (kind == "Excel")
                SaveExcel(Table(olv, false), path);
            else
            {
                // Any kind other than Excel or CSV is written as tab-separated text.
                File.WriteAllText(path, ToText(olv, kind == "CSV" ? "," : "\t", false), Encoding.UTF8);
            }
        }

        // Rows (headers first) into an Excel workbook saved as path.
        public static void SaveExcel(List<string[]> table, string path)
        {
            Excel.Application excel = new Excel.Application();
            Excel.Workbook workbook = excel.Workbooks.Add();
            Excel.Worksheet sheet = (Excel.Worksheet)workbook.ActiveSheet;
            for (int r = 0; r < table.Count; r++)
                for (int c = 0; c < table[r].Length; c++)
                    sheet.Cells[r + 1, c + 1].Value = table[r][c];
            workbook.SaveAs(path);
            workbook.Close();
            excel.Quit();
        }

        public static void Export(ObjectListView olv, string kind)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = kind == "Excel" ? "Excel (*.xls)|*.xls" : kind == "CSV" ? "CSV (*.csv)|*.csv" : "Text (*.txt)|*.txt";
                if (dialog.ShowDialog() == DialogResult.OK)
                    ExportTo(olv, kind, dialog.FileName);
            }
        }

        public static void CopyToClipboard(ObjectListView olv)
        {
            // Copies the selection, or every shown row when nothing is selected, as tab-separated
            // text with a header line.
            Clipboard.SetText(ToText(olv, "\t", true));
        }

        public static void Print(ObjectListView olv)
        {
            List<string[]> table = Table(olv, false);
            // next is shared by the page handler across pages. BeginPrint resets it so that each
            // print run from the preview starts again at the headers.
            int next = 0;
            PrintDocument document = new PrintDocument();
            document.PrintPage += (sender, e) =>
            {
                Font font = olv.Font;
                // Each column gets an equal share of the margin width. Math.Max avoids dividing by
                // zero when the header row has no columns.
                float y = e.MarginBounds.Top, width = (float)e.MarginBounds.Width / Math.Max(1, table[0].Length);
                // Rows are drawn until the next one would pass the bottom margin. The rest carry
                // over to the next page through next.
                while (next < table.Count && y + font.Height <= e.MarginBounds.Bottom)
                {
                    for (int c = 0; c < table[next].Length; c++)
                        e.Graphics.DrawString(table[next][c], font, Brushes.Black, new RectangleF(e.MarginBounds.Left + c * width, y, width, font.Height));
                    y += font.Height;
                    next++;
                }
                e.HasMorePages = next < table.Count;
            };
            document.BeginPrint += (sender, e) => next = 0;
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                preview.Document = document;
                preview.ShowDialog();
            }
        }
    }
}
