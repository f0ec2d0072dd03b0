/*
 * Drives the AdvanceSearch and CommonNumberFinder forms over throwaway CDR tables created in the
 * CDR database. Table writes rows through literal SQL and records each name so Dispose can drop
 * it; xUnit builds a new instance per test, so each test has its own connection and table list.
 * OpenSearch and ReadCommon build a fixed data set and open the form. Search and Common then set
 * controls by name, click handlers and read back the shown rows, sorting values so result order
 * doesn't matter. Act answers message boxes and save dialogs and reports their captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static CDRDataAnalysis.Tests.Reach;

namespace CDRDataAnalysis.Tests
{
    // AdvanceSearch and CommonNumberFinder on small CDR tables of their own.
    public class SearchTests : IDisposable
    {
        /// <summary>
        /// Opened for each test instance and handed to AdvanceSearch as its connection; it is
        /// disposed only after the test tables are dropped.
        /// </summary>
        readonly SQLiteConnection conn = Databases.Open("CdrDatabase");
        readonly List<string> tables = new List<string>();

        // rows: "calling,called,calltype,cellid,yyyy-MM-dd HH:mm:ss"
        string Table(params string[] rows)
        {
            // Eight uppercase hex characters give each table its own name.
            string name = "CDR_ST" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Exec(conn, "CREATE TABLE " + name + " (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, SUBSCRIBER TEXT, CELLID TEXT, CDRDATETIME TEXT, IMEI TEXT, FILENAME TEXT, FILEKEY TEXT, CIRCLEKEY TEXT, CIRCLE TEXT)");
            // Each row is split on commas, so a value can't hold one. Values go straight into SQL
            // literals, so a quote must be doubled in the caller's string, as in D''SOUZA.
            // DURATION is always '10', and columns not listed stay NULL.
            foreach (string[] v in rows.Select(r => r.Split(',')))
                Exec(conn, string.Format("INSERT INTO {0} (CALLINGNUMBER, CALLEDNUMBER, CALLTYPE, DURATION, CELLID, CDRDATETIME) VALUES ('{1}','{2}','{3}','10','{4}','{5}')", name, v[0], v[1], v[2], v[3], v[4]));
            // Recorded so Dispose drops the table even when an assert fails.
            tables.Add(name);
            return name;
        }

        public void Dispose()
        {
            foreach (string t in tables)
                Exec(conn, "DROP TABLE IF EXISTS " + t);
            conn.Dispose();
        }

        static List<DataRow> Rows(object form, string list) { return Field<ObjectListView>(form, list).FilteredObjects.Cast<DataRow>().ToList(); }

        AdvanceSearch OpenSearch()
        {
            // 9000000001 calls in both tables, 9800000001 is called in both, and C1 is the cell of
            // three rows spread over both. Each mode therefore has to gather rows from both
            // tables.
            string a = Table("9000000001,9800000001,Voice Outgoing,C1,2024-01-01 10:00:00", "9000000001,9800000002,Voice Incoming,C2,2024-01-02 10:00:00",
                "9000000002,9800000001,SMS Outgoing,C1,2024-01-03 10:00:00");
            string b = Table("9000000001,9800000003,Voice Outgoing,C3,2024-01-05 10:00:00", "9000000003,9800000001,Voice Outgoing,C1,2024-01-06 10:00:00");
            // The table names are the search keys, and the search type is one of the program's
            // string-table texts.
            var form = new AdvanceSearch { SearchKeys = { a, b }, cdrDataBase_conn = conn, searchType = Text(12752) };
            form.Show();
            return form;
        }

        // Chooses the mode's radio button, types the key and clicks Search; returns the rows found.
        static List<DataRow> Search(AdvanceSearch form, string radio, string box, string key, string from = null, string to = null)
        {
            Field<RadioButton>(form, radio).Checked = true;
            Field<TextBox>(form, box).Text = key;
            // The check box decides whether a period applies, and the pickers are set only when
            // one is given.
            Field<CheckBox>(form, "dateFilterCheckBox").Checked = from != null;
            if (from != null)
            {
                Field<DateTimePicker>(form, "fromDatePicker").Value = DateTime.Parse(from);
                Field<DateTimePicker>(form, "fromTimePicker").Value = DateTime.Parse(from);
                Field<DateTimePicker>(form, "toDatePicker").Value = DateTime.Parse(to);
                Field<DateTimePicker>(form, "toTimePicker").Value = DateTime.Parse(to);
            }
            Click(form, "searchButton_Click");
            var rows = Rows(form, "resultListView");
            // After every search, the row-count label must read the number of shown rows followed
            // by a fixed string-table text.
            Assert.Equal(rows.Count + Text(79770), Field<Label>(form, "rowCountLabel").Text);
            return rows;
        }

        /// <summary>
        /// Sorting the values makes the comparison independent of the order in which tables and
        /// rows are returned.
        /// </summary>
        static string[] Col(IEnumerable<DataRow> rows, string column) { return rows.Select(r => Convert.ToString(r[column])).OrderBy(v => v).ToArray(); }

        [Fact]
        public void SearchFindsRowsInEachModeOfBothTables()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                // 9000000001 calls in rows dated 01-01 and 01-02 of table a and 01-05 of table b.
                Assert.Equal(new[] { "2024-01-01 10:00:00", "2024-01-02 10:00:00", "2024-01-05 10:00:00" },
                    Col(Search(form, "simNumberRadioButton", "simNumberTextBox", "9000000001"), "CDRDATETIME"));
                // Contain mode matches part of either number. '000002' is in caller 9000000002
                // (01-03) and in called 9800000002 (01-02).
                Assert.Equal(new[] { "2024-01-02 10:00:00", "2024-01-03 10:00:00" }, Col(Search(form, "containRadioButton", "simNumberTextBox", "000002"), "CDRDATETIME"));
                Assert.Equal(new[] { "9000000001", "9000000002", "9000000003" }, Col(Search(form, "calledNumberRadioButton", "calledNumberTextBox", "9800000001"), "CALLINGNUMBER"));
                // C1 is the cell of a's first and third rows and b's second; C3 is the cell of b's
                // first row only.
                Assert.Equal(3, Search(form, "startCellRadioButton", "startCellTextBox", "C1").Count);
                Assert.Single(Search(form, "endCellRadioButton", "endCellTextBox", "C3"));
            }
        }

        // A typed value with a quote is matched as it is, in each mode.
        [Fact]
        public void ValuesWithAQuoteFindTheirRows()
        {
            // Quotes are doubled here only because Table writes SQL literals; the stored values
            // are D'SOUZA and ST JOHN'S.
            string t = Table("9000000001,D''SOUZA,Voice Outgoing,ST JOHN''S,2024-01-01 10:00:00", "9000000002,9800000001,Voice Outgoing,C1,2024-01-02 10:00:00");
            using (var form = new AdvanceSearch { SearchKeys = { t }, cdrDataBase_conn = conn, searchType = Text(12752) })
            {
                form.Show();
                // The sim-number mode finds D'SOUZA although it is the called number, and the
                // end-cell mode finds ST JOHN'S from JOHN'S alone.
                foreach (string[] m in new[] { new[] { "simNumberRadioButton", "simNumberTextBox", "D'SOUZA" }, new[] { "containRadioButton", "simNumberTextBox", "'SOUZA" },
                    new[] { "calledNumberRadioButton", "calledNumberTextBox", "D'SOUZA" }, new[] { "startCellRadioButton", "startCellTextBox", "ST JOHN'S" }, new[] { "endCellRadioButton", "endCellTextBox", "JOHN'S" } })
                {
                    List<DataRow> found = null;
                    // Act must report no boxes, and the single row found must be the one holding
                    // the quoted values.
                    Assert.Empty(Act(() => found = Search(form, m[0], m[1], m[2])));
                    Assert.Equal("9000000001", Assert.Single(found)["CALLINGNUMBER"]);
                }
            }
        }

        // A chosen table that can't be searched is named in a message; the other tables' rows still show.
        [Fact]
        public void ATableThatFailsIsToldAndTheOthersStillShow()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                // This table has none of the CDR columns, so it can't be searched.
                string bad = "CDR_ST" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
                Exec(conn, "CREATE TABLE " + bad + " (NOTE TEXT)");
                // Added to the list so Dispose drops it too.
                tables.Add(bad);
                form.SearchKeys.Add(bad);
                foreach (string[] m in new[] { new[] { "simNumberRadioButton", "simNumberTextBox", "9000000001" }, new[] { "calledNumberRadioButton", "calledNumberTextBox", "9800000001" },
                    new[] { "startCellRadioButton", "startCellTextBox", "C1" } })
                {
                    List<DataRow> found = null;
                    // Each search raises exactly one box, captioned with the form's own title, and
                    // the three matching rows of the good tables still show.
                    Assert.Equal(new[] { form.Text }, Act(() => found = Search(form, m[0], m[1], m[2])));
                    Assert.Equal(3, found.Count);
                }
            }
        }

        [Fact]
        public void DateFilterKeepsRowsWithinThePeriod()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                // 01-05 falls after the period's end, leaving the rows of 01-01 and 01-02.
                Assert.Equal(2, Search(form, "simNumberRadioButton", "simNumberTextBox", "9000000001", "2024-01-01 00:00:00", "2024-01-02 23:59:59").Count);
                // The 01-01 row called 9800000001 lies before the period's start.
                Assert.Equal(new[] { "2024-01-03 10:00:00", "2024-01-06 10:00:00" },
                    Col(Search(form, "calledNumberRadioButton", "calledNumberTextBox", "9800000001", "2024-01-03 00:00:00", "2024-01-31 00:00:00"), "CDRDATETIME"));
                // All three C1 rows are in January, so a February period finds none.
                Assert.Empty(Search(form, "startCellRadioButton", "startCellTextBox", "C1", "2024-02-01 00:00:00", "2024-02-02 00:00:00"));
            }
        }

        [Fact]
        public void CellListsCountTheResultsAndAStartCellShowsItsRows()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                Search(form, "simNumberRadioButton", "simNumberTextBox", "9000000001");
                var cells = Rows(form, "startCellListView");
                // The start-cell list holds one row per cell in the results, with its count. The
                // three 9000000001 rows use C1, C2 and C3 once each.
                Assert.Equal(new[] { "C1:1", "C2:1", "C3:1" }, cells.Select(r => r[0] + ":" + r[1]).OrderBy(s => s).ToArray());
                // Choosing a cell narrows the result list to that cell's rows, and the refresh
                // button brings back all three.
                Field<ObjectListView>(form, "startCellListView").SelectedObject = cells.First(r => (string)r[0] == "C2");
                Assert.Equal(new[] { "9800000002" }, Col(Rows(form, "resultListView"), "CALLEDNUMBER"));
                Click(form, "refreshButton_Click");
                Assert.Equal(3, Rows(form, "resultListView").Count);
            }
        }

        // A list's menu items write its visible columns and shown rows to the file saved; Copy takes the chosen rows.
        [Fact]
        public void ListMenusExportTheShownRowsAndCopyTheChosenOnes()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                Search(form, "simNumberRadioButton", "simNumberTextBox", "9000000001");
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                ObjectListView cells = Field<ObjectListView>(form, "startCellListView"), results = Field<ObjectListView>(form, "resultListView");
                // Act answers the save dialog with the given path, so each export lands in a known
                // file.
                Act(() => Field<ToolStripMenuItem>(form, "startCellExportCsvMenuItem").PerformClick(), file + ".csv");
                Act(() => Field<ToolStripMenuItem>(form, "startCellExportTextMenuItem").PerformClick(), file + ".txt");
                // The CSV quotes every field, and the text export separates fields by tabs. Both
                // start with the list's column headers.
                Assert.Equal(new[] { "\"Cell Id\",\"Count\"", "\"C1\",\"1\"", "\"C2\",\"1\"", "\"C3\",\"1\"" }, File.ReadAllLines(file + ".csv"));
                Assert.Equal(new[] { "Cell Id\tCount", "C1\t1", "C2\t1", "C3\t1" }, File.ReadAllLines(file + ".txt"));

                // Choosing C2 first narrows the results, so the Excel export holds only the header
                // and that one row.
                cells.SelectedObject = Rows(form, "startCellListView").First(r => (string)r[0] == "C2");
                Act(() => Field<ToolStripMenuItem>(form, "resultExportExcelMenuItem").PerformClick(), file + ".xls");
                string[] excel = File.ReadAllLines(file + ".xls");
                Assert.Equal(2, excel.Length);
                Assert.StartsWith("TABLE\tCALLINGNUMBER\tCALLEDNUMBER\tCALLTYPE\tDURATION\t", excel[0]);
                // The empty field between 10 and C2 is SUBSCRIBER, which Table leaves NULL.
                Assert.Contains("\t9000000001\t9800000002\tVoice Incoming\t10\t\tC2\t2024-01-02 10:00:00\t", excel[1]);

                // Clearing the cell choice shows all three rows again before two are chosen for
                // Copy.
                cells.SelectedObject = null;
                results.SelectedObjects = Rows(form, "resultListView").Where(r => (string)r["CELLID"] != "C2").ToList();
                Field<ToolStripMenuItem>(form, "copyMenuItem").PerformClick();
                string[] copied = Clipboard.GetText().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(excel[0], copied[0]);
                // The copied header matches the Excel file's, so field 6 is CELLID: TABLE,
                // CALLINGNUMBER, CALLEDNUMBER, CALLTYPE, DURATION, SUBSCRIBER, CELLID.
                Assert.Equal(new[] { "C1", "C3" }, copied.Skip(1).Select(line => line.Split('\t')[6]).OrderBy(c => c));
            }
        }

        CommonNumberFinder ReadCommon(bool viewFilter, out string[] names)
        {
            // In January, 8000000001 appears twice in table 1 and once in table 2, and its table-3
            // row is dated March. 8000000002 appears once in table 1 and three times in table 3.
            // 8000000003 appears in table 1 (as Call Forward) and table 2. 8000000004 appears only
            // in table 2.
            names = new[] {
                Table("1,8000000001,Voice Outgoing,C1,2024-01-01 10:00:00", "8000000001,1,Voice Incoming,C1,2024-01-02 10:00:00",
                    "1,8000000002,Voice Outgoing,C1,2024-01-03 10:00:00", "1,8000000003,Call Forward,C1,2024-01-04 10:00:00"),
                Table("2,8000000001,Voice Outgoing,C2,2024-01-05 10:00:00", "2,8000000003,Voice Outgoing,C2,2024-01-06 10:00:00", "2,8000000004,SMS Outgoing,C2,2024-01-07 10:00:00"),
                Table("3,8000000002,Voice Outgoing,C3,2024-01-08 10:00:00", "3,8000000002,Voice Outgoing,C3,2024-01-09 10:00:00",
                    "3,8000000002,Voice Outgoing,C3,2024-01-10 10:00:00", "3,8000000001,Voice Outgoing,C3,2024-03-01 10:00:00") };
            var form = new CommonNumberFinder();
            form.Show();
            var tree = Field<TreeView>(form, "treeView_target");
            // The root is cleared and only the children named after this test's tables are
            // checked, so other CDR tables are ignored.
            tree.Nodes[0].Checked = false;
            foreach (TreeNode node in tree.Nodes[0].Nodes)
                node.Checked = names.Contains(node.Text);
            // The January period leaves out table 3's March row.
            Field<DateTimePicker>(form, "dateTimePicker_DateStart").Value = new DateTime(2024, 1, 1);
            Field<DateTimePicker>(form, "dateTimePicker_DateEnd").Value = new DateTime(2024, 1, 31);
            Field<CheckBox>(form, "checkBox_isViewFilter").Checked = viewFilter;
            Click(form, "button_Read_Click");
            return form;
        }

        // "number:count in table 1/2/3" of listView_common
        static string[] Common(CommonNumberFinder form, string[] names)
        {
            // Each row gives the 番号 value and its count in each table, in the order of names, e.g.
            // '8000000002:1/0/3'.
            return Rows(form, "listView_common").Select(r => r["番号"] + ":" + string.Join("/", names.Select(n => r[n]))).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void CommonNumbersOfThreeTablesWithCountsAndTheSavedFile()
        {
            string[] names;
            using (CommonNumberFinder form = ReadCommon(false, out names))
            {
                // 8000000004 appears in table 2 only and isn't listed. 8000000001 counts 0 in
                // table 3 because its only row there lies outside the period.
                Assert.Equal(new[] { "8000000001:2/1/0", "8000000002:1/0/3", "8000000003:1/1/0" }, Common(form, names));
                Assert.Equal(7, Rows(form, "listView_target").Count);
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt"), all = Path.ChangeExtension(path, ".all.txt");
                Act(() => Click(form, "button_IDListSave_Click"), path);
                // Saving before the AllEntry menu item writes an empty file.
                Assert.Empty(File.ReadAllLines(path));
                Field<ObjectListView>(form, "listView_common").SelectedObject = Rows(form, "listView_common").First(r => (string)r["番号"] == "8000000002");
                // Choosing 8000000002 shows its four rows: one in table 1 and three in table 3.
                Assert.Equal(4, Rows(form, "listView_detail").Count);
                Field<CheckBox>(form, "checkBox_unconditional").Checked = false;
                // With the unconditional box cleared, 8000000003, whose table-1 row is a Call
                // Forward, drops out.
                Assert.Equal(new[] { "8000000001:2/1/0", "8000000002:1/0/3" }, Common(form, names));
                Click(form, "toolStripMenuItem_AllEntry_Click");
                Act(() => Click(form, "button_IDListSave_Click"), all);
                // After AllEntry, the saved list holds every number read, one per line, including
                // 8000000004 from a single table.
                Assert.Equal(new[] { "8000000001", "8000000002", "8000000003", "8000000004" }, File.ReadAllLines(all));
            }
        }

        [Fact]
        public void PeriodAsViewFilterHidesOutOfPeriodRowsUntilSwitchedOff()
        {
            string[] names;
            using (CommonNumberFinder form = ReadCommon(true, out names))
            {
                // With the period used as a view filter, table 3's March row isn't counted.
                Assert.Contains("8000000001:2/1/0", Common(form, names));
                Click(form, "toolStripMenuItem_listViewFilter_Click");
                // Switching the filter off counts that row, so table 3 shows 1.
                Assert.Contains("8000000001:2/1/1", Common(form, names));
            }
        }
    }
}
