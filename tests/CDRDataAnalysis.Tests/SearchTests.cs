using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CDRDataAnalysis;
using Xunit;

namespace CDRDataAnalysis.Tests
{
    // AdvanceSearch (J10) and CommonNumberFinder (J11) on small CDR tables of their own.
    public class SearchTests : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly SQLiteConnection conn = Databases.Open("CdrDatabase");
        readonly List<string> tables = new List<string>();

        static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }
        static void Click(object o, string handler) { o.GetType().GetMethod(handler, Any).Invoke(o, new object[] { o, EventArgs.Empty }); }

        static string Str(int id) { return (string)typeof(Form1).GetMethod("AAZtrXh6Csw6sZEfUgMn", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { id }); }

        void Exec(string sql) { using (var c = conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); } }

        // rows: "calling,called,calltype,cellid,yyyy-MM-dd HH:mm:ss"
        string Table(params string[] rows)
        {
            string name = "CDR_ST" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Exec("CREATE TABLE " + name + " (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, SUBSCRIBER TEXT, CELLID TEXT, CDRDATETIME TEXT, IMEI TEXT, FILENAME TEXT, FILEKEY TEXT, CIRCLEKEY TEXT, CIRCLE TEXT)");
            foreach (string[] v in rows.Select(r => r.Split(',')))
                Exec(string.Format("INSERT INTO {0} (CALLINGNUMBER, CALLEDNUMBER, CALLTYPE, DURATION, CELLID, CDRDATETIME) VALUES ('{1}','{2}','{3}','10','{4}','{5}')", name, v[0], v[1], v[2], v[3], v[4]));
            tables.Add(name);
            return name;
        }

        public void Dispose()
        {
            foreach (string t in tables)
                Exec("DROP TABLE IF EXISTS " + t);
            conn.Dispose();
        }

        static List<DataRow> Rows(object form, string list) { return Get<ObjectListView>(form, list).FilteredObjects.Cast<DataRow>().ToList(); }

        AdvanceSearch OpenSearch()
        {
            string a = Table("9000000001,9800000001,Voice Outgoing,C1,2024-01-01 10:00:00", "9000000001,9800000002,Voice Incoming,C2,2024-01-02 10:00:00",
                "9000000002,9800000001,SMS Outgoing,C1,2024-01-03 10:00:00");
            string b = Table("9000000001,9800000003,Voice Outgoing,C3,2024-01-05 10:00:00", "9000000003,9800000001,Voice Outgoing,C1,2024-01-06 10:00:00");
            var form = new AdvanceSearch { SearchKeys = { a, b }, cdrDataBase_conn = conn, searchType = Str(12752) };
            form.Show();
            return form;
        }

        // Chooses the mode's radio button, types the key and clicks Search; returns the rows found.
        static List<DataRow> Search(AdvanceSearch form, string radio, string box, string key, string from = null, string to = null)
        {
            Get<RadioButton>(form, radio).Checked = true;
            Get<TextBox>(form, box).Text = key;
            Get<CheckBox>(form, "dateFilterCheckBox").Checked = from != null;
            if (from != null)
            {
                Get<DateTimePicker>(form, "fromDatePicker").Value = DateTime.Parse(from);
                Get<DateTimePicker>(form, "fromTimePicker").Value = DateTime.Parse(from);
                Get<DateTimePicker>(form, "toDatePicker").Value = DateTime.Parse(to);
                Get<DateTimePicker>(form, "toTimePicker").Value = DateTime.Parse(to);
            }
            Click(form, "searchButton_Click");
            var rows = Rows(form, "resultListView");
            Assert.Equal(rows.Count + Str(79770), Get<Label>(form, "rowCountLabel").Text);
            return rows;
        }

        static string[] Col(IEnumerable<DataRow> rows, string column) { return rows.Select(r => Convert.ToString(r[column])).OrderBy(v => v).ToArray(); }

        [Fact]
        public void SearchFindsRowsInEachModeOfBothTables()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                Assert.Equal(new[] { "2024-01-01 10:00:00", "2024-01-02 10:00:00", "2024-01-05 10:00:00" },
                    Col(Search(form, "simNumberRadioButton", "simNumberTextBox", "9000000001"), "CDRDATETIME"));
                Assert.Equal(new[] { "2024-01-02 10:00:00", "2024-01-03 10:00:00" }, Col(Search(form, "containRadioButton", "simNumberTextBox", "000002"), "CDRDATETIME"));
                Assert.Equal(new[] { "9000000001", "9000000002", "9000000003" }, Col(Search(form, "calledNumberRadioButton", "calledNumberTextBox", "9800000001"), "CALLINGNUMBER"));
                Assert.Equal(3, Search(form, "startCellRadioButton", "startCellTextBox", "C1").Count);
                Assert.Single(Search(form, "endCellRadioButton", "endCellTextBox", "C3"));
            }
        }

        [Fact]
        public void DateFilterKeepsRowsWithinThePeriod()
        {
            using (AdvanceSearch form = OpenSearch())
            {
                Assert.Equal(2, Search(form, "simNumberRadioButton", "simNumberTextBox", "9000000001", "2024-01-01 00:00:00", "2024-01-02 23:59:59").Count);
                Assert.Equal(new[] { "2024-01-03 10:00:00", "2024-01-06 10:00:00" },
                    Col(Search(form, "calledNumberRadioButton", "calledNumberTextBox", "9800000001", "2024-01-03 00:00:00", "2024-01-31 00:00:00"), "CDRDATETIME"));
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
                Assert.Equal(new[] { "C1:1", "C2:1", "C3:1" }, cells.Select(r => r[0] + ":" + r[1]).OrderBy(s => s).ToArray());
                Get<ObjectListView>(form, "startCellListView").SelectedObject = cells.First(r => (string)r[0] == "C2");
                Assert.Equal(new[] { "9800000002" }, Col(Rows(form, "resultListView"), "CALLEDNUMBER"));
                Click(form, "refreshButton_Click");
                Assert.Equal(3, Rows(form, "resultListView").Count);
            }
        }

        CommonNumberFinder ReadCommon(bool viewFilter, out string[] names)
        {
            names = new[] {
                Table("1,8000000001,Voice Outgoing,C1,2024-01-01 10:00:00", "1,8000000001,Voice Incoming,C1,2024-01-02 10:00:00",
                    "1,8000000002,Voice Outgoing,C1,2024-01-03 10:00:00", "1,8000000003,Call Forward,C1,2024-01-04 10:00:00"),
                Table("2,8000000001,Voice Outgoing,C2,2024-01-05 10:00:00", "2,8000000003,Voice Outgoing,C2,2024-01-06 10:00:00", "2,8000000004,SMS Outgoing,C2,2024-01-07 10:00:00"),
                Table("3,8000000002,Voice Outgoing,C3,2024-01-08 10:00:00", "3,8000000002,Voice Outgoing,C3,2024-01-09 10:00:00",
                    "3,8000000002,Voice Outgoing,C3,2024-01-10 10:00:00", "3,8000000001,Voice Outgoing,C3,2024-03-01 10:00:00") };
            var form = new CommonNumberFinder();
            form.Show();
            var tree = Get<TreeView>(form, "treeView_target");
            tree.Nodes[0].Checked = false;
            foreach (TreeNode node in tree.Nodes[0].Nodes)
                node.Checked = names.Contains(node.Text);
            Get<DateTimePicker>(form, "dateTimePicker_DateStart").Value = new DateTime(2024, 1, 1);
            Get<DateTimePicker>(form, "dateTimePicker_DateEnd").Value = new DateTime(2024, 1, 31);
            Get<CheckBox>(form, "checkBox_isViewFilter").Checked = viewFilter;
            Click(form, "button_Read_Click");
            return form;
        }

        // "number:count in table 1/2/3" of listView_common
        static string[] Common(CommonNumberFinder form, string[] names)
        {
            return Rows(form, "listView_common").Select(r => r["番号"] + ":" + string.Join("/", names.Select(n => r[n]))).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void CommonNumbersOfThreeTablesWithCountsAndTheSavedFile()
        {
            string[] names;
            using (CommonNumberFinder form = ReadCommon(false, out names))
            {
                Assert.Equal(new[] { "8000000001:2/1/0", "8000000002:1/0/3", "8000000003:1/1/0" }, Common(form, names));
                Assert.Equal(7, Rows(form, "listView_target").Count);
                string path = Path.GetTempFileName();
                form.SaveCallerNumbers(path);
                Assert.Equal(new[] { "8000000001", "8000000002", "8000000003" }, File.ReadAllLines(path));
                Get<ObjectListView>(form, "listView_common").SelectedObject = Rows(form, "listView_common").First(r => (string)r["番号"] == "8000000002");
                Assert.Equal(4, Rows(form, "listView_detail").Count);
                Get<CheckBox>(form, "checkBox_unconditional").Checked = false;
                Assert.Equal(new[] { "8000000001:2/1/0", "8000000002:1/0/3" }, Common(form, names));
                Click(form, "toolStripMenuItem_AllEntry_Click");
                form.SaveCallerNumbers(path);
                Assert.Equal(new[] { "8000000001", "8000000002", "8000000003", "8000000004" }, File.ReadAllLines(path));
                File.Delete(path);
            }
        }

        [Fact]
        public void PeriodAsViewFilterHidesOutOfPeriodRowsUntilSwitchedOff()
        {
            string[] names;
            using (CommonNumberFinder form = ReadCommon(true, out names))
            {
                Assert.Contains("8000000001:2/1/0", Common(form, names));
                Click(form, "toolStripMenuItem_listViewFilter_Click");
                Assert.Contains("8000000001:2/1/1", Common(form, names));
            }
        }
    }
}
