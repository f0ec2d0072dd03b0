/*
 * Finds numbers that appear in more than one CDR table. The load handler lists the database's CDR
 * tables in a tree and sets the date pickers to the span of their call times. The Read button
 * loads the checked tables into one merged table, cdrRows. RowsInView filters those rows by call
 * type and, when the view filter is on, by the period. ShowLists counts the rows per table and
 * number into listView_target, and does the same per number across tables for listView_common.
 * Selecting a row shows its calls in listView_detail, and numbers can be registered and saved one
 * per line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    public partial class CommonNumberFinder
    {
        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip1;
        private SplitContainer splitContainer1;
        private CheckBox checkBox_unconditional;
        private Label label_TimeTo;
        private Label label_UpdateInfo;
        private Button button_Read;
        private Button button_IDListSave;
        private CheckBox checkBox_isViewFilter;
        private GroupBox groupBox1;
        private DateTimePicker dateTimePicker_TimeEnd;
        private DateTimePicker dateTimePicker_TimeStart;
        private DateTimePicker dateTimePicker_DateEnd;
        private DateTimePicker dateTimePicker_DateStart;
        private Label label_DateEnd;
        private Label label_DateStart;
        private GroupBox groupBox2;
        private TreeView treeView_target;
        private SplitContainer splitContainer2;
        private FastObjectListView listView_target;
        private ContextMenuStrip contextMenuStrip_listView;
        private ToolStripMenuItem toolStripMenuItem_targetOutput;
        private ToolStripMenuItem toolStripMenuItem_targetClipboard;
        private ToolStripMenuItem toolStripMenuItem_targetCsv;
        private ToolStripMenuItem toolStripMenuItem_targetExcel;
        private ToolStripMenuItem toolStripMenuItem_listViewFilter;
        private ToolStripMenuItem toolStripMenuItem_AllEntry;
        private SplitContainer splitContainer3;
        private FastObjectListView listView_common;
        private ContextMenuStrip contextMenuStrip_common;
        private ToolStripMenuItem toolStripMenuItem_commonOutput;
        private ToolStripMenuItem toolStripMenuItem_commonClipboard;
        private ToolStripMenuItem toolStripMenuItem_commonCsv;
        private ToolStripMenuItem toolStripMenuItem_commonExcel;
        private FastObjectListView listView_detail;
        private ContextMenuStrip contextMenuStrip_detail;
        private ToolStripMenuItem toolStripMenuItem_detailOutput;
        private ToolStripMenuItem toolStripMenuItem_detailClipboard;
        private ToolStripMenuItem toolStripMenuItem_detailCsv;
        private ToolStripMenuItem toolStripMenuItem_detailExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton option_memoToolButton;

        private SQLiteConnection conn;
        /// <summary>
        /// Rows of the last read, each with a TABLENAME column naming its source table. It starts
        /// empty with no columns.
        /// </summary>
        private DataTable cdrRows = new DataTable();
        /// <summary>
        /// Numbers added by toolStripMenuItem_AllEntry_Click. The set is cleared on each read and
        /// written out by SaveCallerNumbers. Being a set, it keeps a number seen in several tables
        /// only once.
        /// </summary>
        private readonly HashSet<string> registered = new HashSet<string>();
        /// <summary>
        /// The last five log lines, oldest first, as shown in label_UpdateInfo.
        /// </summary>
        private readonly List<string> history = new List<string>();
        private string periodStart = "", periodEnd = "";
        /// <summary>
        /// Fixed-width and largest unit first, so ordinal comparison of two such strings agrees
        /// with time order.
        /// </summary>
        private const string Format = "yyyy-MM-dd HH:mm:ss";

        public CommonNumberFinder()
        {
            InitializeComponent();
            // Turns on filtering so the list honours the ModelFilter set in
            // treeView_target_AfterSelect.
            listView_target.UseFiltering = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // The tree lists the CDR tables; the period starts as the span of their calls.
        private void CommonNumberFinder_Load(object sender, EventArgs e)
        {
            conn = Databases.Open("CdrDatabase");
            TreeNode root = treeView_target.Nodes.Add("CDR");
            string first = null, last = null;
            // Each table becomes a child of the root. Its MIN and MAX call times are read, and the
            // earliest start and latest end over all tables are kept.
            foreach (string table in Databases.CdrTables(conn))
            {
                root.Nodes.Add(table);
                DataTable span = Read("SELECT MIN(CDRDATETIME), MAX(CDRDATETIME) FROM [" + table + "]");
                // A failed read, or a table with no rows (MIN gives NULL), still gets its node but
                // leaves the span unchanged.
                if (span == null || span.Rows[0][0] == DBNull.Value)
                    continue;
                // Times are compared as text, so this matches time order only while the column
                // holds one fixed sortable format. The casts expect the column to hold text.
                if (first == null || string.CompareOrdinal((string)span.Rows[0][0], first) < 0)
                    first = (string)span.Rows[0][0];
                if (last == null || string.CompareOrdinal((string)span.Rows[0][1], last) > 0)
                    last = (string)span.Rows[0][1];
            }
            root.Expand();
            DateTime date;
            // When no table holds a time, first and last stay null, TryParse fails and the pickers
            // keep their values.
            if (DateTime.TryParse(first, out date))
                dateTimePicker_DateStart.Value = date.Date;
            if (DateTime.TryParse(last, out date))
                dateTimePicker_DateEnd.Value = date.Date;
            Log(root.Nodes.Count + " テーブル");
        }

        private void CommonNumberFinder_FormClosing(object sender, FormClosingEventArgs e) { }

        private void CommonNumberFinder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After conn is set to null, a later Read fails inside its try block, which logs the
            // error and returns null.
            if (conn != null)
                conn.Dispose();
            conn = null;
        }

        private DataTable Read(string sql)
        {
            try
            {
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                command.Parameters.AddWithValue("@start", periodStart);
                command.Parameters.AddWithValue("@end", periodEnd);
                DataTable table = new DataTable();
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                return table;
            }
            catch (Exception ex)
            {
                Log(ex.Message);
                return null;
            }
        }

        private void Log(string text)
        {
            history.Add(DateTime.Now.ToString("HH:mm:ss ") + text);
            // Keeps at most five entries: the sixth pushes out the oldest. Each entry is stamped
            // with the local time.
            if (history.Count > 5)
                history.RemoveAt(0);
            label_UpdateInfo.Text = "処理履歴\n" + string.Join("\n", history);
        }

        private void treeView_target_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Checking a node checks or clears all of its children. Each child raises AfterCheck
            // again, but table nodes have no children, so the recursion stops one level down.
            foreach (TreeNode child in e.Node.Nodes)
                child.Checked = e.Node.Checked;
        }

        // Choosing a table shows only its numbers; choosing the root shows all.
        private void treeView_target_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Only the root has no parent. A table node filters on the テーブル column, which
            // ShowLists fills with the table name.
            string table = e.Node.Parent == null ? null : e.Node.Text;
            listView_target.ModelFilter = table == null ? null : new ModelFilter(o => (string)((DataRow)o)["テーブル"] == table);
        }

        // Reads the checked tables' calls: within the period, or all of them when the period is to be a display filter.
        private void button_Read_Click(object sender, EventArgs e)
        {
            // Each end joins the date part of a date picker with the time of day of the matching
            // time picker. For example, a start time of 08:30 gives the start date followed by "
            // 08:30:00".
            periodStart = (dateTimePicker_DateStart.Value.Date + dateTimePicker_TimeStart.Value.TimeOfDay).ToString(Format);
            periodEnd = (dateTimePicker_DateEnd.Value.Date + dateTimePicker_TimeEnd.Value.TimeOfDay).ToString(Format);
            List<DataTable> read = new List<DataTable>();
            // Only second-level nodes, which are the tables, are read. A checked root with no
            // checked children reads nothing.
            List<TreeNode> tables = treeView_target.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Where(n => n.Checked).ToList();
            foreach (TreeNode node in tables)
            {
                // Every row carries its table's name as TABLENAME, which ShowLists and ShowDetail
                // group and match on.
                DataTable rows = Read("SELECT '" + node.Text + "' AS TABLENAME, CALLINGNUMBER, CALLEDNUMBER, CALLTYPE, DURATION, CELLID, CDRDATETIME FROM [" + node.Text + "]"
                    + (checkBox_isViewFilter.Checked ? "" : " WHERE CDRDATETIME BETWEEN @start AND @end") + " ORDER BY CDRDATETIME");
                // A table whose read failed is left out after Read has logged it.
                if (rows != null)
                    read.Add(rows);
            }
            cdrRows = AdvanceSearch.MergeTables(read);
            // The menu filter starts out matching the checkbox used for this read. Reading all
            // rows therefore also turns on period filtering in the lists.
            toolStripMenuItem_listViewFilter.Checked = checkBox_isViewFilter.Checked;
            // Registered numbers are cleared on every read, so the 登録 marks start empty.
            registered.Clear();
            ShowLists();
            // The common count is read after ShowLists has filled listView_common.
            Log("読込み " + tables.Count + " テーブル " + cdrRows.Rows.Count + " 件, 共有番号 " + listView_common.GetItemCount());
        }

        // The rows the lists count: call-forward rows only when 無条件コール is checked, out-of-period rows only when the filter is off.
        private IEnumerable<DataRow> RowsInView()
        {
            // Rows for which MaxCallReport.Contact gives an empty string are never counted. With
            // the filter on, both ends of the period are inclusive.
            return cdrRows.Rows.Cast<DataRow>().Where(r => MaxCallReport.Contact(r) != ""
                && (checkBox_unconditional.Checked || Convert.ToString(r["CALLTYPE"]) != "Call Forward")
                && (!toolStripMenuItem_listViewFilter.Checked || (string.CompareOrdinal(Convert.ToString(r["CDRDATETIME"]), periodStart) >= 0
                    && string.CompareOrdinal(Convert.ToString(r["CDRDATETIME"]), periodEnd) <= 0)));
        }

        // listView_target: each table's numbers (the other party of each call) with their calls;
        // listView_common: the numbers of two or more tables with their calls per table.
        private void ShowLists()
        {
            // counts holds one entry per table and number. Example: number N with 3 calls in table
            // A and 1 in table B gives (A,N,3) and (B,N,1).
            var counts = RowsInView().GroupBy(r => new { Table = (string)r["TABLENAME"], Number = MaxCallReport.Contact(r) })
                .Select(g => new { g.Key.Table, g.Key.Number, Count = g.Count() }).ToList();
            List<string> tables = counts.Select(c => c.Table).Distinct().ToList();
            DataTable common = new DataTable();
            common.Columns.Add("番号");
            common.Columns.Add("テーブル数", typeof(int));
            // There is one int column per table. It defaults to 0, so a table with no calls for a
            // number shows 0.
            foreach (string table in tables)
                common.Columns.Add(table, typeof(int)).DefaultValue = 0;
            // A number's group holds one entry per table, so Count() > 1 means the number appears
            // in two or more tables. These are ordered by table count, then by number. Continuing
            // the example, N gets テーブル数 2, with A 3 and B 1.
            foreach (var number in counts.GroupBy(c => c.Number).Where(g => g.Count() > 1).OrderByDescending(g => g.Count()).ThenBy(g => g.Key))
            {
                DataRow row = common.Rows.Add(number.Key, number.Count());
                foreach (var c in number)
                    row[c.Table] = c.Count;
            }
            DataTable target = new DataTable();
            target.Columns.Add("テーブル");
            target.Columns.Add("番号");
            target.Columns.Add("件数", typeof(int));
            target.Columns.Add("登録");
            // Rows are sorted by table name, then by most calls. Registered numbers get ○ in 登録.
            foreach (var c in counts.OrderBy(c => c.Table).ThenByDescending(c => c.Count))
                target.Rows.Add(c.Table, c.Number, c.Count, registered.Contains(c.Number) ? "○" : "");
            ShowTable(listView_target, target);
            ShowTable(listView_common, common);
            // The detail list shows cdrRows' columns with no rows until a selection fills it.
            ShowTable(listView_detail, cdrRows.Clone());
        }

        /// <summary>
        /// Rebuilds the columns from the table, with width 50 for int columns and 95 for the rest.
        /// The models are the table's DataRows.
        /// </summary>
        private static void ShowTable(FastObjectListView list, DataTable table)
        {
            list.Clear();
            foreach (DataColumn column in table.Columns)
                list.Columns.Add(new OLVColumn(column.ColumnName, column.ColumnName) { Width = column.DataType == typeof(int) ? 50 : 95 });
            list.SetObjects(table.Rows);
        }

        /// <summary>
        /// Fills listView_detail with the rows in view whose other party equals the chosen row's
        /// 番号. With column null (the common list), calls from every table are shown. Otherwise the
        /// row's table must equal the chosen row's value in that column. An empty selection leaves
        /// the detail list as it is.
        /// </summary>
        private void ShowDetail(FastObjectListView list, string column)
        {
            DataRow chosen = list.SelectedObject as DataRow;
            if (chosen == null)
                return;
            DataTable detail = cdrRows.Clone();
            foreach (DataRow row in RowsInView().Where(r => MaxCallReport.Contact(r) == (string)chosen["番号"]
                && (column == null || (string)r["TABLENAME"] == (string)chosen[column])))
                detail.ImportRow(row);
            ShowTable(listView_detail, detail);
        }

        private void listView_common_SelectedIndexChanged(object sender, EventArgs e) { ShowDetail(listView_common, null); }
        private void listView_target_SelectedIndexChanged(object sender, EventArgs e) { ShowDetail(listView_target, "テーブル"); }
        /// <summary>
        /// Showing or hiding call-forward rows recounts every list from cdrRows without reading the
        /// database.
        /// </summary>
        private void checkBox_unconditional_CheckedChanged(object sender, EventArgs e) { ShowLists(); }

        private void toolStripMenuItem_listViewFilter_Click(object sender, EventArgs e)
        {
            // The menu item toggles the period filter itself, then recounts without a new read.
            toolStripMenuItem_listViewFilter.Checked = !toolStripMenuItem_listViewFilter.Checked;
            ShowLists();
        }

        // Registers every target number in the caller-number list.
        private void toolStripMenuItem_AllEntry_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in listView_target.Objects)
                registered.Add((string)row["番号"]);
            // Redraws the lists so the 登録 column shows the new marks.
            ShowLists();
            Log("登録 " + registered.Count + " 件");
        }

        // The caller-number list: the registered numbers, one a line.
        private void SaveCallerNumbers(string path)
        {
            // Overwrites the file with the numbers in default string order. Encoding.UTF8 writes a
            // byte order mark first.
            File.WriteAllLines(path, registered.OrderBy(n => n), Encoding.UTF8);
            Log("保存 " + registered.Count + " 件 " + Path.GetFileName(path));
        }

        private void button_IDListSave_Click(object sender, EventArgs e)
        {
            // Either choice of extension gets the same content: one number per line.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "テキストファイル|*.txt|CSVファイル|*.csv", FileName = "発信者番号.txt" })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveCallerNumbers(dialog.FileName);
        }

        /// <summary>
        /// Clipboard copies take the selected rows, or all shown rows when none are selected. CSV
        /// and Excel exports take all shown rows.
        /// </summary>
        private void toolStripMenuItem_targetClipboard_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(listView_target); }
        private void toolStripMenuItem_commonClipboard_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(listView_common); }
        private void toolStripMenuItem_commonCsv_Click(object sender, EventArgs e) { ExportData.Export(listView_common, "CSV"); }
        private void toolStripMenuItem_detailClipboard_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(listView_detail); }
        private void toolStripMenuItem_detailCsv_Click(object sender, EventArgs e) { ExportData.Export(listView_detail, "CSV"); }
        private void toolStripMenuItem_detailExcel_Click(object sender, EventArgs e) { ExportData.Export(listView_detail, "Excel"); }
    }
}
