/*
 * Opens the CDR and case SQLite databases, lists every CDR table in a checkable tree, and turns a
 * chosen table into a tab of call rows plus four grouped count tables. A double-click on a CDR
 * node sets cdrTableName; backgroundWorker_DoWork reads that field, runs five queries through
 * Query on cdrConnection and packs them into a tabslist, which backgroundWorker_RunWorkerCompleted
 * turns into a list view on a new tab page. The connections must be open before RefreshTree or any
 * query runs, so the constructor opens them first. Menu handlers open owned child windows, and the
 * FormClosed handlers clear their fields and re-enable Form1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    public partial class Form1
    {
        /// <summary>
        /// Shared by RefreshTree, Query and the Advance Search window; opened in the constructor.
        /// </summary>
        private SQLiteConnection cdrConnection;
        /// <summary>
        /// Holds the CASES table, read once by the constructor for the current case name.
        /// </summary>
        private SQLiteConnection caseConnection;
        private SQLiteCommand cdrCommand;
        private TreeView tablesTreeView;
        private TabControl mainTabControl;
        private ToolStripStatusLabel statusLabel;
        /// <summary>
        /// filter_Changed does nothing while this is null.
        /// </summary>
        private FastObjectListView currentCallsList;
        private FastObjectListView numberGroupList;
        private FastObjectListView towerGroupList;
        private FastObjectListView imeiGroupList;
        private FastObjectListView durationGroupList;
        /// <summary>
        /// GroupByIMEI and GroupByDuration render imeiTable and durationTable; FillList leaves a
        /// list empty when the table is null.
        /// </summary>
        private DataTable cdrTable;
        private DataTable numberTable;
        private DataTable towerTable;
        private DataTable imeiTable;
        private DataTable durationTable;
        private string portedInboundTableName = "";
        private string portedOutboundTableName = "";
        private string inboundTableName = "";
        private string outboundTableName = "";
        private string caseName = "";
        private string cdrNodeName = "CDR";
        /// <summary>
        /// Set only when a child of the CDR parent is double-clicked, and read by
        /// backgroundWorker_DoWork as the table to query.
        /// </summary>
        private string cdrTableName = "";
        private List<string> cdrTableNames = new List<string>();
        /// <summary>
        /// Gets one entry for each tab page added by backgroundWorker_RunWorkerCompleted.
        /// </summary>
        private List<tabslist> openTabs = new List<tabslist>();
        /// <summary>
        /// The five report FormClosed handlers all reset this one field.
        /// </summary>
        private MaxCallReport maxCallReport;
        private Users usersForm;
        private Tools toolsForm;

        public Form1()
        {
            // The controls must exist before RefreshTree fills tablesTreeView.
            InitializeComponent();
            cdrConnection = Databases.Open("CdrDatabase");
            caseConnection = Databases.Open("CaseDatabase");
            SQLiteCommand command = caseConnection.CreateCommand();
            command.CommandText = "SELECT CASENAME FROM CASES ORDER BY rowid LIMIT 1";
            // ExecuteScalar gives null on an empty CASES table, and "as string" also turns a NULL
            // CASENAME into null; either way a 'Default' row is inserted.
            caseName = command.ExecuteScalar() as string;
            if (caseName == null)
            {
                caseName = "Default";
                command.CommandText = "INSERT INTO CASES (CASENAME, CREATED) VALUES ('Default', datetime('now'))";
                command.ExecuteNonQuery();
            }
            RefreshTree();
        }

        // The CDR tables under the CDR parent and, prefixed as LoadCDRData strips them, under the four Max Call parents.
        public void RefreshTree()
        {
            // Each node is added with its text as key, so Nodes[cdrNodeName] finds the CDR parent
            // by name. With 3 tables the tree holds 5 parents and 15 children, for example
            // INBOUND_T1 under INBOUND.
            cdrTableNames = Databases.CdrTables(cdrConnection);
            string[] parents = { cdrNodeName, "INBOUND", "OUTBOUND", "PORTED INBOUND", "PORTED OUTBOUND" };
            string[] prefixes = { "", "INBOUND_", "OUTBOUND_", "PORTEDINBOUND_", "PORTEDOUTBOUND_" };
            // BeginUpdate and EndUpdate batch the repaint. Clear also drops every check mark and
            // the selection.
            tablesTreeView.BeginUpdate();
            tablesTreeView.Nodes.Clear();
            for (int i = 0; i < parents.Length; i++)
            {
                TreeNode parent = tablesTreeView.Nodes.Add(parents[i], parents[i]);
                foreach (string table in cdrTableNames)
                    parent.Nodes.Add(prefixes[i] + table, prefixes[i] + table);
                parent.Expand();
            }
            tablesTreeView.EndUpdate();
        }

        private void tablesTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Parent nodes load nothing.
            if (e.Node.Parent == null)
                return;
            tablesTreeView.SelectedNode = e.Node;
            // Children of the Max Call parents keep their prefixed names and leave cdrTableName
            // unchanged, yet still go to LoadCDRData with their parent's text.
            if (e.Node.Parent.Text == cdrNodeName)
                cdrTableName = e.Node.Text;
            LoadCDRData(e.Node.Text, e.Node.Parent.Text);
        }

        /// <summary>
        /// Matches on page.Name, which the completed handler sets to the table name. A match is
        /// also selected, so a true result leaves that tab in front.
        /// </summary>
        private bool TabPageExist(string name)
        {
            foreach (TabPage page in mainTabControl.TabPages)
            {
                if (page.Name == name)
                {
                    mainTabControl.SelectedTab = page;
                    return true;
                }
            }
            return false;
        }

        // The other party of a call: the caller of an incoming call, else the called number.
        internal const string OtherNumber = "CASE WHEN CALLTYPE LIKE '%Incoming' THEN CALLINGNUMBER ELSE CALLEDNUMBER END";

        // The child windows need the program's databases open.
        private bool LCheckStatus()
        {
            // False as soon as either connection is null or not in the Open state.
            return cdrConnection != null && cdrConnection.State == ConnectionState.Open && caseConnection != null && caseConnection.State == ConnectionState.Open;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The field is copied once, so all five queries and the four derived names use the
            // same table.
            string table = cdrTableName;
            // Brackets quote the table name, and a ] inside it is doubled. For example, a]b
            // becomes [a]]b].
            string from = " FROM [" + table.Replace("]", "]]") + "]";
            // Each grouping query gets a count column and groups by its first column. ORDER BY 2
            // DESC, 1 puts the most frequent values first and breaks ties by value, so values A,
            // B, A give rows (A, 2) then (B, 1).
            string count = ", COUNT(*) AS [" + DecodeString(20616) + "]" + from + " GROUP BY 1 ORDER BY 2 DESC, 1";
            // The queries run one after another; if one throws, no result is built. Under a
            // BackgroundWorker that exception reaches the completed handler as e.Error. The four
            // prefixed names match the ones RefreshTree builds.
            e.Result = new tabslist
            {
                TabName = table,
                CdrTable = Query("SELECT *" + from),
                NumberTable = Query("SELECT " + OtherNumber + " AS [" + DecodeString(20600) + "]" + count),
                TowerTable = Query("SELECT CELLID AS [" + DecodeString(43270) + "]" + count),
                ImeiTable = Query("SELECT IMEI AS [IMEI]" + count),
                DurationTable = Query("SELECT DURATION AS [Duration]" + count),
                PortedInboundTableName = "PORTEDINBOUND_" + table,
                PortedOutboundTableName = "PORTEDOUTBOUND_" + table,
                InboundTableName = "INBOUND_" + table,
                OutboundTableName = "OUTBOUND_" + table
            };
        }

        private DataTable Query(string sql)
        {
            // Each call uses a new command. Column names come from the SQL aliases, and the reader
            // is disposed once Load has read every row.
            SQLiteCommand command = cdrConnection.CreateCommand();
            command.CommandText = sql;
            DataTable table = new DataTable();
            using (SQLiteDataReader reader = command.ExecuteReader())
                table.Load(reader);
            return table;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed load the status label shows the message and no tab is added.
            if (e.Error != null)
            {
                SetItemText(statusLabel, e.Error.Message);
                return;
            }
            tabslist tab = (tabslist)e.Result;
            tab.ListView = new FastObjectListView { Dock = DockStyle.Fill };
            FillList(tab.ListView, tab.CdrTable);
            TabPage page = new TabPage(tab.TabName) { Name = tab.TabName };
            page.Controls.Add(tab.ListView);
            // The entry is in openTabs before the page is added or selected, so it is present
            // whenever the selection handler runs.
            openTabs.Add(tab);
            mainTabControl.TabPages.Add(page);
            // Adding the first page to an empty TabControl can already select it. Setting
            // SelectedTab to the page that is already selected raises no change event, so in that
            // case the handler is called directly.
            if (mainTabControl.SelectedTab == page)
                MainTabPage_SelectedIndexChanged(mainTabControl, EventArgs.Empty);
            else
                mainTabControl.SelectedTab = page;
        }

        public void GroupByIMEI()
        {
            // If imeiTable is still null, this only clears the list.
            FillList(imeiGroupList, imeiTable);
        }

        public void GroupByDuration()
        {
            FillList(durationGroupList, durationTable);
        }

        private void FillList(FastObjectListView olv, DataTable table)
        {
            // The old columns and rows go first, so a null table leaves an empty list.
            ClearList(olv);
            if (table == null)
                return;
            foreach (DataColumn column in table.Columns)
            {
                OLVColumn c = new OLVColumn();
                // The count column, named by the same DecodeString(20616) call the grouping
                // queries use, is 40 pixels wide and every other column 150. A number-plus-count
                // table gets widths 150 and 40.
                SetColumnWidth(c, column.ColumnName == DecodeString(20616) ? 40 : 150);
                SetAspectName(c, column.ColumnName);
                SetColumnText(c, column.ColumnName);
                SetColumnVisible(c, true);
                SetHeaderForeColor(c, ColorFromRgb(100, 150, 75));
                AddColumn(GetAllColumns(olv), c);
            }
            // The rows are DataRow objects, and each column reads its value by its AspectName,
            // which is the DataColumn name.
            SetListObjects(olv, GetRows(table));
        }

        private void filter_Changed(object sender, EventArgs e)
        {
            // The text box and the combo box both route here. The combo index goes through in item
            // order: 0 Contains, 1 Prefix, 2 Regex.
            if (currentCallsList != null)
                TimedFilter(currentCallsList, filterTextBox.Text, filterComboBox.SelectedIndex);
        }

        /// <summary>
        /// Each handler clears its field so it no longer refers to a closed window, then re-enables
        /// Form1.
        /// </summary>
        private void maxCallReport_FormClosed(object sender, FormClosedEventArgs e) { maxCallReport = null; SetEnabled(this, true); }
        private void portedInboundReport_FormClosed(object sender, FormClosedEventArgs e) { maxCallReport = null; SetEnabled(this, true); }
        private void portedOutboundReport_FormClosed(object sender, FormClosedEventArgs e) { maxCallReport = null; SetEnabled(this, true); }
        private void inboundReport_FormClosed(object sender, FormClosedEventArgs e) { maxCallReport = null; SetEnabled(this, true); }
        private void outboundReport_FormClosed(object sender, FormClosedEventArgs e) { maxCallReport = null; SetEnabled(this, true); }
        private void usersForm_FormClosed(object sender, FormClosedEventArgs e) { usersForm = null; SetEnabled(this, true); }
        private void toolsForm_FormClosed(object sender, FormClosedEventArgs e) { toolsForm = null; SetEnabled(this, true); }

        // The windows opened with no state from Form1.
        private void ShowWindow(Form form)
        {
            // An owned form stays above Form1 and is minimized with it.
            SetOwner(form, this);
            SetStartPosition(form, FormStartPosition.CenterScreen);
            // Show is modeless and returns at once, so each click opens another window.
            ShowForm(form);
        }

        private void advanceSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvanceSearch search = new AdvanceSearch();
            // A node that is both checked and selected is added only once, because both tests
            // share one condition. Only children of the CDR parent count, never the prefixed Max
            // Call nodes.
            foreach (TreeNode node in tablesTreeView.Nodes[cdrNodeName].Nodes)
                if (node.Checked || node == tablesTreeView.SelectedNode)
                    search.SearchKeys.Add(node.Text);
            search.searchType = DecodeString(12752);
            // The window gets Form1's own open connection.
            search.cdrDataBase_conn = cdrConnection;
            ShowWindow(search);
        }

        /// <summary>
        /// Each of these opens a new window built without arguments.
        /// </summary>
        private void commonNumberFinderToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new CommonNumberFinder()); }
        private void numberFinderMapToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new FindNumberFinderMap()); }
        private void pushPinDumpToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new DumpData()); }
        private void cdrImportToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new MultipleImportData()); }
        private void instantCDRImportDownloadToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new InstantCDRImportDownloadData()); }
        private void cdrExportToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new ImportData()); }
        private void lawAndActsToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new LawAndActs()); }

        // One-line proxies: each stands for the framework call it wraps.
        private static void ClearList(ObjectListView olv) { olv.Clear(); }
        private static void SetColumnWidth(OLVColumn c, int width) { c.Width = width; }
        private static void SetAspectName(OLVColumn c, string name) { c.AspectName = name; }
        private static void SetColumnText(OLVColumn c, string text) { c.Text = text; }
        private static void SetColumnVisible(OLVColumn c, bool visible) { c.IsVisible = visible; }
        private static Color ColorFromRgb(int r, int g, int b) { return Color.FromArgb(r, g, b); }
        private static void SetHeaderForeColor(OLVColumn c, Color color) { c.HeaderForeColor = color; }
        private static void AddColumn(List<OLVColumn> columns, OLVColumn c) { columns.Add(c); }
        private static List<OLVColumn> GetAllColumns(ObjectListView olv) { return olv.AllColumns; }
        private static DataRowCollection GetRows(DataTable table) { return table.Rows; }
        /// <summary>
        /// SetObjects replaces the whole model list with the given rows.
        /// </summary>
        private static void SetListObjects(ObjectListView olv, IEnumerable rows) { olv.SetObjects(rows); }
        private static bool IsNullOrEmptyString(string s) { return string.IsNullOrEmpty(s); }
        private static TextMatchFilter ContainsFilter(ObjectListView olv, string[] texts) { return TextMatchFilter.Contains(olv, texts); }
        private static TextMatchFilter PrefixFilter(ObjectListView olv, string[] texts) { return TextMatchFilter.Prefix(olv, texts); }
        private static TextMatchFilter RegexFilter(ObjectListView olv, string[] texts) { return TextMatchFilter.Regex(olv, texts); }
        private static IRenderer GetDefaultRenderer(ObjectListView olv) { return olv.DefaultRenderer; }
        private static void SetDefaultRenderer(ObjectListView olv, IRenderer renderer) { olv.DefaultRenderer = renderer; }
        private static void SetModelFilter(ObjectListView olv, IModelFilter filter) { olv.ModelFilter = filter; }
        private static IEnumerable GetObjects(ObjectListView olv) { return olv.Objects; }
        private static void SetItemText(ToolStripItem item, string text) { item.Text = text; }
        private static long GetElapsedMilliseconds(Stopwatch sw) { return sw.ElapsedMilliseconds; }
        private static string FormatWithOneArgument(string format, object arg0) { return string.Format(format, arg0); }
        private static string FormatWithThreeArguments(string format, object arg0, object arg1, object arg2) { return string.Format(format, arg0, arg1, arg2); }
        private static int GetListItemCount(ListView.ListViewItemCollection items) { return items.Count; }
        private static ListView.ListViewItemCollection GetListItems(ListView olv) { return olv.Items; }
        private static int GetCollectionCount(ICollection list) { return list.Count; }
        private static DialogResult ShowMessage(string text, string caption) { return MessageBox.Show(text, caption); }
        private static bool StringsDiffer(string a, string b) { return a != b; }
        private static void SetEnabled(Control control, bool enabled) { control.Enabled = enabled; }
        private static void SetOwner(Form form, Form owner) { form.Owner = owner; }
        /// <summary>
        /// These setters hand a MaxCallReport the connections and table names it reads.
        /// </summary>
        private static void SetReportConnection(MaxCallReport report, SQLiteConnection conn) { report.Connection = conn; }
        private static void SetReportMaxCallTableName(MaxCallReport report, string name) { report.MaxCallTableName = name; }
        private static void SetReportKeyType(MaxCallReport report, string key) { report.keytype = key; }
        private static void SetReportCdrConnection(MaxCallReport report, SQLiteConnection conn) { report.CdrConnection = conn; }
        private static string GetControlText(Control control) { return control.Text; }
        private static TabPage GetSelectedTab(TabControl tabs) { return tabs.SelectedTab; }
        private static void SetReportTableName(MaxCallReport report, string name) { report.TableName = name; }
        private static void SetStartPosition(Form form, FormStartPosition position) { form.StartPosition = position; }
        private static void ShowForm(Form form) { form.Show(); }
        private static int GetTabCount(TabControl tabs) { return tabs.TabCount; }
        /// <summary>
        /// These read the tabslist fields that backgroundWorker_DoWork and
        /// backgroundWorker_RunWorkerCompleted fill in.
        /// </summary>
        private static string GetTabName(tabslist t) { return t.TabName; }
        private static FastObjectListView GetTabListView(tabslist t) { return t.ListView; }
        private static DataTable GetTabCdrTable(tabslist t) { return t.CdrTable; }
        private static DataTable GetTabNumberTable(tabslist t) { return t.NumberTable; }
        private static string GetTabPortedInboundTableName(tabslist t) { return t.PortedInboundTableName; }
        private static string GetTabPortedOutboundTableName(tabslist t) { return t.PortedOutboundTableName; }
        private static DataTable GetTabImeiTable(tabslist t) { return t.ImeiTable; }
        private static DataTable GetTabTowerTable(tabslist t) { return t.TowerTable; }
        private static string GetTabInboundTableName(tabslist t) { return t.InboundTableName; }
        private static DataTable GetTabDurationTable(tabslist t) { return t.DurationTable; }
        private static string GetTabOutboundTableName(tabslist t) { return t.OutboundTableName; }
    }
}
