/*
 * Shows the contacts of one or more CDR tables ranked by number of calls, with per-contact call
 * lists, a cell map, a call graph and HTML summary pages. Load picks the report's own table
 * (home), lists the tables with only home checked, and calls Start. Start reads the options on the
 * UI thread and hands Work a [load, write] pair on the background worker. Work merges the checked
 * tables into CdrTable when asked, rebuilds the caller table from home, and ends by computing
 * Maintable through Passing and Summarize. Option changes go through Rerun, which starts a run at
 * once or, while one is running, sets again so the completed handler starts one more.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Microsoft.Glee.Drawing;

namespace CDRDataAnalysis
{
    public partial class MaxCallReport
    {
        private IContainer components;
        private SplitContainer contactsSplitContainer, tablesSplitContainer, optionsSplitContainer;
        private FastObjectListView contactsList, callDetailsList;
        private ContextMenuStrip contactsContextMenu, callDetailsContextMenu;
        private ToolStripMenuItem contactsExportMenuItem, contactsClipboardMenuItem, contactsCsvMenuItem, contactsTextFileMenuItem, copyNumberMenuItem, showCellsOnMapMenuItem, showCallGraphMenuItem, showSummaryMenuItem, showCallDetailsMenuItem, selectAllMenuItem, advanceSearchMenuItem, showOnlyContactMenuItem, showAllContactsMenuItem, callDetailsOutputMenuItem, callDetailsClipboardMenuItem, callDetailsCsvMenuItem, callDetailsExcelMenuItem;
        private TabControl contactTabControl;
        private TabPage callDetailsTabPage, summaryTabPage, reportTabPage, cellMapTabPage, callGraphTabPage;
        private WebBrowser summaryBrowser, reportBrowser;
        private TrackBar zoomTrackBar;
        private GMapControl cellMap;
        private Microsoft.Glee.GraphViewerGdi.GViewer callGraphViewer;
        private LinkLabel pleaseWaitLinkLabel, numberLinkLabel, resetAllOptionsLinkLabel;
        private ComboBox sortByComboBox, callTypeComboBox;
        private TextBox numberTextBox, customTopTextBox, showTopTextBox;
        private Label totalLabel, showTopLabel, callPeriodFromLabel, callPeriodToLabel, callTypeLabel, pleaseWaitLabel;
        private GroupBox periodGroupBox, showTopGroupBox;
        private RadioButton customTopRadioButton, top7RadioButton, top5RadioButton, top3RadioButton, topAllRadioButton;
        private PictureBox applySeparatorPictureBox, datesOnlySeparatorPictureBox;
        private CheckBox datesOnlyCheckBox, timesOnlyCheckBox, incomingCheckBox, outgoingCheckBox, selectAllTablesCheckBox, summaryCheckBox;
        private Button applyButton, clearButton, refreshButton, closeButton;
        private DateTimePicker fromDatePicker, fromTimePicker, toDatePicker, toTimePicker;
        private TreeView tablesTreeView;
        private ProgressBar progressBar;
        private SkinFramework.SkinningManager skinningManager;

        private SQLiteConnection cdrDataBase_conn;
        private SQLiteCommand sqlCommand;
        /// <summary>
        /// Maintable is the last run's summary, one row per contact; dated remembers which CdrTable
        /// the date pickers were last set from.
        /// </summary>
        private DataTable Maintable, dated;
        /// <summary>
        /// Four slots filled by GetCallInfo; contactsList_SelectedIndexChanged clears it before
        /// each call.
        /// </summary>
        private object[] callInfo = new object[4];
        public string MaxCallTableName;
        public string keytype = "";

        // Set by Form1 before Show.
        public DataTable SummaryTable { get; set; }
        public DataTable CdrTable { get; set; }
        public SQLiteConnection Connection { get; set; }
        public SQLiteConnection CdrConnection { get { return cdrDataBase_conn; } set { cdrDataBase_conn = value; } }
        public string TableName { get; set; }
        public List<string> OpenCaseTableList { get; set; }

        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// again: an option changed during a run, so start once more when it ends; refresh: rewrite
        /// the caller table next run; reload: read the checked tables again next run; filling: tree
        /// checks are being set by code and must not start runs.
        /// </summary>
        private bool again, refresh, reload, filling;
        // The options as read when a run starts: period ('yyyy-MM-dd HH:mm:ss' bounds, 'HH:mm:ss' daily bounds), call type, number,
        // direction (true: incoming only, false: outgoing only), top count, checked tables; home is the report's own table.
        private string periodFrom, periodTo, dailyFrom, dailyTo, typeFilter, numberFilter, home;
        private bool? direction;
        private int top;
        private List<string> tables = new List<string>();
        private const string Stamp = "yyyy-MM-dd HH:mm:ss";

        public MaxCallReport()
        {
            InitializeComponent();
            // e.Argument is the bool[] built by Start: [0] reload the checked tables, [1] rewrite
            // the caller table.
            worker.DoWork += (s, e) => Work(((bool[])e.Argument)[0], ((bool[])e.Argument)[1]);
            worker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            worker.RunWorkerCompleted += (s, e) =>
            {
                progressBar.Visible = pleaseWaitLabel.Visible = false;
                // Timestamps are text, so Min and Max pick the smallest and largest strings; with
                // no dates Min gives null and TryParse fails, leaving the pickers as they were.
                List<string> dates = Rows().Select(r => Cell(r, "CDRDATETIME")).Where(d => d != "").ToList();
                DateTime first, last;
                // dated != CdrTable limits this to the first completion after each new CdrTable,
                // so a rerun for another option does not reset dates the user has changed.
                if (dated != CdrTable && DateTime.TryParse(dates.Min(), out first) && DateTime.TryParse(dates.Max(), out last))
                {
                    dated = CdrTable;
                    fromDatePicker.Value = fromTimePicker.Value = first;
                    toDatePicker.Value = toTimePicker.Value = last;
                }
                // Runs after the progress bar is hidden; Start shows it again.
                if (again) Start();
            };
            progressBar.Style = ProgressBarStyle.Marquee;
            // Track bar and map share the 2 to 18 zoom range, so any track bar value is a valid
            // map zoom.
            zoomTrackBar.Minimum = cellMap.MinZoom = 2;
            zoomTrackBar.Maximum = cellMap.MaxZoom = 18;
            zoomTrackBar.ValueChanged += (s, e) => cellMap.Zoom = zoomTrackBar.Value;
            foreach (RadioButton radio in new[] { topAllRadioButton, top3RadioButton, top5RadioButton, top7RadioButton })
                radio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) Rerun(); };
            incomingCheckBox.CheckedChanged += (s, e) => Rerun();
            outgoingCheckBox.CheckedChanged += (s, e) => Rerun();
            // Checked selects every table, unchecked goes back to home alone; CheckTables then
            // forces one reload.
            selectAllTablesCheckBox.CheckedChanged += (s, e) => CheckTables(n => selectAllTablesCheckBox.Checked || BaseName(n.Text) == home);
            // Typing a custom count reruns only while the custom radio is on.
            customTopTextBox.TextChanged += (s, e) => { if (customTopRadioButton.Checked) Rerun(); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                worker.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string DecodeString(int id) { return Form1.DecodeString(id); }

        // One-line proxies: each stands for the framework call it wraps.
        private static void SetAllowColumnReorder(FastObjectListView olv, bool value) { olv.AllowColumnReorder = value; }
        private static void SetAutoArrange(FastObjectListView olv, bool value) { olv.AutoArrange = value; }
        private static void SetUseAlternatingBackColors(FastObjectListView olv, bool value) { olv.UseAlternatingBackColors = value; }
        private static void SetUseCustomSelectionColors(FastObjectListView olv, bool value) { olv.UseCustomSelectionColors = value; }
        private static void SetUseFiltering(FastObjectListView olv, bool value) { olv.UseFiltering = value; }
        private static void SetUseHotItem(FastObjectListView olv, bool value) { olv.UseHotItem = value; }
        private static void AddListSelectedIndexChangedHandler(FastObjectListView olv, EventHandler handler) { olv.SelectedIndexChanged += handler; }
        private static void SetShowImagesOnSubItems(FastObjectListView olv, bool value) { olv.ShowImagesOnSubItems = value; }
        private static void SetShowItemToolTips(FastObjectListView olv, bool value) { olv.ShowItemToolTips = value; }
        private static void AddTextChangedHandler(TextBox box, EventHandler handler) { box.TextChanged += handler; }
        private static void AddCheckedChangedHandler(RadioButton radio, EventHandler handler) { radio.CheckedChanged += handler; }
        private static void AddComboSelectedIndexChangedHandler(ComboBox combo, EventHandler handler) { combo.SelectedIndexChanged += handler; }
        private static void SetCheckBoxes(TreeView tree, bool value) { tree.CheckBoxes = value; }
        private static void SetFullRowSelect(TreeView tree, bool value) { tree.FullRowSelect = value; }
        private static void SetHideSelection(TreeView tree, bool value) { tree.HideSelection = value; }
        private static void SetIndent(TreeView tree, int value) { tree.Indent = value; }
        private static void AddAfterCheckHandler(TreeView tree, TreeViewEventHandler handler) { tree.AfterCheck += handler; }
        private static void AddAfterSelectHandler(TreeView tree, TreeViewEventHandler handler) { tree.AfterSelect += handler; }
        private static void SetDefaultSkin(SkinFramework.SkinningManager manager, SkinFramework.DefaultSkin skin) { manager.DefaultSkin = skin; }
        private static void SetSkinParentForm(SkinFramework.SkinningManager manager, MaxCallReport form) { manager.ParentForm = form; }
        private static void AddLoadHandler(MaxCallReport form, EventHandler handler) { form.Load += handler; }
        private static System.Drawing.Color GetMapEmptyTileColor() { return System.Drawing.Color.Navy; }
        private static System.Drawing.Color GetTransparentBackColor() { return System.Drawing.Color.Transparent; }
        private static System.Drawing.Color GetSeparatorColor() { return System.Drawing.Color.SteelBlue; }
        private static System.Drawing.Color GetFormBackColor() { return System.Drawing.Color.White; }

        private static string Cell(DataRow row, string column)
        {
            // A missing column gives "" instead of throwing, so merged tables with different
            // schemas can all be read; values are trimmed.
            return row.Table.Columns.Contains(column) ? row[column].ToString().Trim() : "";
        }

        /// <summary>
        /// "Voice Incoming" counts as incoming, case ignored; "Outgoing" or an empty CALLTYPE does
        /// not.
        /// </summary>
        private static bool Incoming(DataRow row) { return Cell(row, "CALLTYPE").EndsWith("Incoming", StringComparison.OrdinalIgnoreCase); }

        // The other party of a call, as Form1 groups numbers: the caller of an incoming call, else the called number.
        internal static string Contact(DataRow row) { return Cell(row, Incoming(row) ? "CALLINGNUMBER" : "CALLEDNUMBER"); }

        private static string BaseName(string name)
        {
            // Drops any prefix before CDR_: "Case1_CDR_A" gives "CDR_A". A name starting with CDR_
            // (index 0), or without it, stays as it is, and null gives "".
            int i = (name ?? "").IndexOf("CDR_", StringComparison.Ordinal);
            return i > 0 ? name.Substring(i) : name ?? "";
        }

        private static bool Between(string value, string from, string to)
        {
            // A null from means no bound. Bounds are inclusive and compared ordinally, which
            // orders correctly because values and bounds share fixed-width formats (Stamp,
            // HH:mm:ss). The period pair and the daily pair are always set or cleared together.
            return from == null || string.CompareOrdinal(value, from) >= 0 && string.CompareOrdinal(value, to) <= 0;
        }

        private IEnumerable<DataRow> Rows() { return CdrTable == null ? new DataRow[0] : CdrTable.Rows.Cast<DataRow>(); }

        // The CDR rows that pass the options.
        private IEnumerable<DataRow> Passing()
        {
            return Rows().Where(r =>
            {
                string at = Cell(r, "CDRDATETIME");
                // Index 11 skips the 'yyyy-MM-dd ' part of a timestamp, leaving HH:mm:ss for the
                // daily bounds; shorter values give an empty string. An empty number filter
                // matches every contact, and a partial number matches every contact containing it.
                return Between(at, periodFrom, periodTo) && Between(at.Substring(Math.Min(11, at.Length)), dailyFrom, dailyTo) && (direction == null || Incoming(r) == direction)
                    && (typeFilter == null || Cell(r, "CALLTYPE").IndexOf(typeFilter, StringComparison.OrdinalIgnoreCase) >= 0) && Contact(r).Contains(numberFilter ?? "");
            });
        }

        // The one computation of the report: a row a contact (most calls first, at most count rows when count > 0).
        private static DataTable Summarize(IEnumerable<DataRow> rows, int count)
        {
            DataTable table = new DataTable();
            table.Columns.Add("Number");
            table.Columns.Add("Count", typeof(int));
            table.Columns.Add("ده به", typeof(int));
            table.Columns.Add("گرفتی از", typeof(int));
            table.Columns.Add("Duration", typeof(int));
            table.Columns.Add("CallType");
            table.Columns.Add("Date");
            // Rows with no contact number are dropped. Equal counts are ordered by number,
            // ordinally, so the top N is the same between runs.
            var contacts = rows.GroupBy(Contact).Where(g => g.Key != "").OrderByDescending(g => g.Count()).ThenBy(g => g.Key, StringComparer.Ordinal);
            // count 0 (All, or an unreadable custom count) keeps every contact.
            foreach (var g in count > 0 ? contacts.Take(count) : contacts)
            {
                string last = g.Max(r => Cell(r, "CDRDATETIME"));
                // Example: incoming calls with DURATION 30 and "x" plus an outgoing one of 45 give
                // Count 3, 1 in the third column, 2 in the fourth and Duration 75, since an
                // unreadable duration counts as 0. Date is the first 10 characters of the largest
                // timestamp, the day of the latest call.
                table.Rows.Add(g.Key, g.Count(), g.Count(r => !Incoming(r)), g.Count(Incoming), g.Sum(r => { int s; int.TryParse(Cell(r, "DURATION"), out s); return s; }),
                    string.Join(", ", g.Select(r => Cell(r, "CALLTYPE")).Distinct()), last.Substring(0, Math.Min(10, last.Length)));
            }
            return table;
        }

        private SQLiteCommand Command(string sql)
        {
            // Each call replaces the sqlCommand field, so it holds only the latest command.
            sqlCommand = cdrDataBase_conn.CreateCommand();
            sqlCommand.CommandText = sql;
            return sqlCommand;
        }

        private DataTable Read(string table)
        {
            DataTable rows = new DataTable();
            // The table name is bracket-quoted with ] doubled, so names with spaces or brackets
            // can be read.
            using (SQLiteDataReader reader = Command("SELECT * FROM [" + table.Replace("]", "]]") + "]").ExecuteReader())
                rows.Load(reader);
            return rows;
        }

        // The caller table (calls from each contact) of the report's own CDR table, the one GetCallInfo reads: Number, CallType, minute, sec, Count.
        private void WriteMaxCallTables()
        {
            // MaxCallTableName with Called turned into Caller: MaxCall_Called_CDR_A gives
            // MaxCall_Caller_CDR_A.
            string name = "[" + MaxCallTableName.Replace("Called", "Caller").Replace("]", "]]") + "]";
            // Dropped and created outside the transaction, so the table is emptied even if the
            // inserts below fail.
            Command("DROP TABLE IF EXISTS " + name).ExecuteNonQuery();
            Command("CREATE TABLE " + name + " (Number TEXT, CallType TEXT, minute INTEGER, sec INTEGER, Count INTEGER)").ExecuteNonQuery();
            using (SQLiteTransaction transaction = cdrDataBase_conn.BeginTransaction())
            {
                // Reads home from the database rather than CdrTable, so the checked tables and the
                // options have no effect here; only incoming calls are summed, with no count
                // limit.
                foreach (DataRow row in Summarize(Read(home).Rows.Cast<DataRow>().Where(Incoming), 0).Rows)
                {
                    SQLiteCommand insert = Command("INSERT INTO " + name + " VALUES (@n, @t, @m, @s, @c)");
                    insert.Parameters.AddWithValue("@n", row["Number"]);
                    insert.Parameters.AddWithValue("@t", row["CallType"]);
                    // The summed seconds are split: 135 gives minute 2 and sec 15.
                    insert.Parameters.AddWithValue("@m", (int)row["Duration"] / 60);
                    insert.Parameters.AddWithValue("@s", (int)row["Duration"] % 60);
                    insert.Parameters.AddWithValue("@c", row["Count"]);
                    insert.ExecuteNonQuery();
                }
                // Disposing the transaction without Commit rolls the inserts back, so a failed
                // insert leaves the table empty.
                transaction.Commit();
            }
        }

        // DoWork: the rows of the checked tables (load), the called / caller tables (write), then Maintable.
        private void Work(bool load, bool write)
        {
            // Runs on the worker thread; the option fields it reads were set on the UI thread
            // before RunWorkerAsync.
            if (load)
            {
                DataTable rows = new DataTable();
                foreach (string table in tables)
                    try
                    {
                        // MissingSchemaAction.Add takes the union of columns; rows of a table
                        // lacking a column get empty values there.
                        rows.Merge(Read(table), false, MissingSchemaAction.Add);
                    }
                    catch (Exception ex)
                    {
                        // A table that cannot be read is reported on the UI thread through Invoke
                        // and left out; the others still load.
                        Invoke((MethodInvoker)(() => MessageBox.Show(table + "\n" + ex.Message, Text)));
                    }
                // Replaced even when nothing loaded, so no checked tables gives an empty report.
                CdrTable = rows;
            }
            // A failure while writing the caller table does not stop the summary below.
            try
            {
                if (write)
                    WriteMaxCallTables();
            }
            catch
            {
            }
            Maintable = Summarize(Passing(), top);
        }

        private void ReadOptions()
        {
            // Index 0 means no call type filter; any other item matches calls whose CALLTYPE
            // contains its text.
            typeFilter = callTypeComboBox.SelectedIndex > 0 ? callTypeComboBox.Text : null;
            numberFilter = numberTextBox.Text.Trim();
            // Both boxes on or both off means both directions.
            direction = incomingCheckBox.Checked == outgoingCheckBox.Checked ? (bool?)null : incomingCheckBox.Checked;
            RadioButton radio = new[] { top3RadioButton, top5RadioButton, top7RadioButton }.FirstOrDefault(r => r.Checked);
            // The count is the custom text or the checked 3/5/7 radio's text. With All checked
            // radio is null, TryParse fails and top becomes 0, as it does for non-numeric custom
            // text.
            if (!int.TryParse(customTopRadioButton.Checked ? customTopTextBox.Text : radio?.Text, out top)) top = 0;
            // Base names are kept, the same form Load uses for home.
            tables = tablesTreeView.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => BaseName(n.Text)).ToList();
        }

        private void Start()
        {
            // Read before the flags are cleared: load when nothing was loaded yet or a reload was
            // asked, write the caller table on refresh or reload.
            bool[] job = { CdrTable == null || reload, refresh || reload };
            // Cleared here, so changes arriving during this run set them again for the next one.
            again = refresh = reload = false;
            // The period fields are not read here; applyButton_Click and clearButton_Click set
            // them directly.
            ReadOptions();
            progressBar.Visible = pleaseWaitLabel.Visible = true;
            pleaseWaitLabel.BringToFront();
            worker.RunWorkerAsync(job);
        }

        // Every option runs the computation again (once the running one is done).
        private void Rerun()
        {
            // Before the first result exists and with nothing running, option changes are ignored;
            // Load's Start makes the first run.
            if (Maintable == null && !worker.IsBusy) return;
            // Many changes during one run collapse into a single rerun.
            if (worker.IsBusy) again = true;
            else Start();
        }

        // The subscriber's own number in a call: the called number of an incoming call, else the caller.
        private static string Subscriber(DataRow row) { return Cell(row, Incoming(row) ? "CALLEDNUMBER" : "CALLINGNUMBER"); }

        private static string Html(string title, IEnumerable<string[]> rows)
        {
            // The title and every cell are HTML-encoded; each string[] becomes one table row.
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body style=\"font-family:Tahoma\"><h3>" + WebUtility.HtmlEncode(title) + "</h3><table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
            foreach (string[] row in rows)
                html.Append("<tr><td>" + string.Join("</td><td>", row.Select(WebUtility.HtmlEncode)) + "</td></tr>");
            return html.Append("</table></body></html>").ToString();
        }

        /// <summary>
        /// Null when no contact is selected.
        /// </summary>
        private string Chosen() { return (contactsList.SelectedObject as DataRow)?["Number"].ToString(); }

        // A contact chosen: its calls, cells on the map, the graph and the two pages.
        private void contactsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow contact = contactsList.SelectedObject as DataRow;
            // A multiple selection changes nothing, so Select All keeps the last single contact's
            // views.
            if (contact == null || CdrTable == null || contactsList.SelectedIndices.Count > 1) return;
            string number = contact["Number"].ToString();
            // Clone keeps CdrTable's columns without rows; the contact's calls that pass the
            // options are copied in, oldest first by ordinal timestamp order.
            DataTable calls = CdrTable.Clone();
            foreach (DataRow row in Passing().Where(r => Contact(r) == number).OrderBy(r => Cell(r, "CDRDATETIME"), StringComparer.Ordinal))
                calls.ImportRow(row);
            callDetailsList.Clear();
            // Columns are rebuilt for each contact because the merged schema depends on the
            // checked tables.
            foreach (DataColumn column in calls.Columns)
                callDetailsList.AllColumns.Add(new OLVColumn(column.ColumnName, column.ColumnName) { Width = 100 });
            callDetailsList.RebuildColumns();
            callDetailsList.SetObjects(calls.Rows);

            GMapOverlay overlay = new GMapOverlay("cells");
            Dictionary<string, CellSite> sites = CellSite.Load();
            CellSite site;
            // One marker per CELLID with a known site; its tooltip shows the calls on that cell,
            // and Tag holds the CELLID that callDetailsList_SelectedIndexChanged looks up.
            foreach (var cell in calls.Rows.Cast<DataRow>().GroupBy(r => Cell(r, "CELLID")))
                if (sites.TryGetValue(cell.Key, out site))
                    overlay.Markers.Add(new GMarkerGoogle(new PointLatLng(site.Lat, site.Lng), GMarkerGoogleType.red)
                    { ToolTipText = cell.Key + " " + site.Address + " (" + cell.Count() + ")", Tag = cell.Key });
            cellMap.Overlays.Clear();
            cellMap.Overlays.Add(overlay);
            // Keeps the track bar in step when the map zooms to fit the markers.
            if (cellMap.ZoomAndCenterMarkers("cells"))
                zoomTrackBar.Value = (int)cellMap.Zoom;

            // Each contact is tied to the subscriber of its own calls, with their count.
            Graph graph = new Graph("graph");
            ILookup<string, DataRow> byContact = Passing().ToLookup(Contact);
            foreach (DataRow row in Maintable.Rows)
                if (graph.NodeCount <= 30 || row == contact)
                    foreach (var pair in byContact[row["Number"].ToString()].GroupBy(Subscriber))
                    {
                        graph.AddNode(pair.Key).Attr.Fillcolor = System.Drawing.Color.LightSkyBlue;
                        // The edge is labelled with that subscriber's call count with the contact:
                        // 4 calls give an edge labelled 4.
                        graph.AddEdge(pair.Key, pair.Count().ToString(), row["Number"].ToString());
                    }
            graph.AddNode(number).Attr.Fillcolor = System.Drawing.Color.Gold;
            // The distinct own numbers in the contact's calls, used in the summary's title.
            string subscriber = string.Join(", ", calls.Rows.Cast<DataRow>().Select(Subscriber).Distinct());
            callGraphViewer.Graph = graph;
            // With the Summary box checked, each new contact opens on the summary page.
            if (summaryCheckBox.Checked) contactTabControl.SelectedTab = summaryTabPage;

            // Cleared so a contact without caller-table data shows no stale line; the extra line
            // appears only when GetCallInfo fills slot 3.
            callInfo = new object[4];
            GetCallInfo(number);
            // One row per summary column: its name and this contact's value.
            List<string[]> summary = Maintable.Columns.Cast<DataColumn>().Select(c => new[] { c.ColumnName, contact[c].ToString() }).ToList();
            if (callInfo[3] != null)
                summary.Add(new[] { MaxCallTableName.Replace("Called", "Caller"), callInfo[3] + " × " + callInfo[1] + ", " + callInfo[0] + ":" + callInfo[2] });
            summaryBrowser.DocumentText = Html(subscriber + " - " + number, summary);
            // The report page lists the column names, then each call's values, in the call list's
            // order.
            reportBrowser.DocumentText = Html(number, new[] { calls.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() }
                .Concat(calls.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray())));
        }

        // A call chosen: the map centres on its cell.
        private void callDetailsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow call = callDetailsList.SelectedObject as DataRow;
            // The marker whose Tag equals the call's CELLID; a call on a cell with no known site
            // leaves the map where it is.
            GMapMarker marker = call == null ? null : cellMap.Overlays.SelectMany(o => o.Markers).FirstOrDefault(m => (string)m.Tag == Cell(call, "CELLID"));
            if (marker != null) cellMap.Position = marker.Position;
        }

        private void MaxCallReport_Load(object sender, EventArgs e)
        {
            // TableName wins when set; either way only the part from CDR_ on is kept.
            home = BaseName(string.IsNullOrEmpty(TableName) ? MaxCallTableName : TableName);
            // A name not already in the MaxCall_Called_ form is rebuilt from home, with non-word
            // characters turned into _: CDR_A-1 gives MaxCall_Called_CDR_A_1.
            if (MaxCallTableName == null || !MaxCallTableName.StartsWith("MaxCall_Called_"))
                MaxCallTableName = "MaxCall_Called_" + Regex.Replace(home, @"\W", "_");
            filling = true;
            // Union adds home when the list lacks it and drops duplicates; filling keeps these
            // checks from starting runs, and only home starts checked.
            foreach (string name in (OpenCaseTableList ?? Databases.CdrTables(cdrDataBase_conn)).Union(new[] { home }))
                tablesTreeView.Nodes.Add(name, name).Checked = BaseName(name) == home;
            filling = false;
            callTypeComboBox.SelectedIndex = 0;
            // refresh makes the first run rewrite the caller table; CdrTable is null, so it also
            // loads the checked tables.
            refresh = true;
            Start();
        }

        private void contactsSplitContainer_Panel1_Paint(object sender, PaintEventArgs e) { }

        private void summaryBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) { }

        private void numberTextBox_TextChanged(object sender, EventArgs e) { Rerun(); }

        private void callTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) { Rerun(); }

        private void customTopRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            customTopTextBox.Visible = customTopRadioButton.Checked;
            if (customTopRadioButton.Checked) Rerun();
        }

        // Period: from / to date and time; Dates Only takes whole days, Times Only (Daily) the time range on every day (both: both).
        private void applyButton_Click(object sender, EventArgs e)
        {
            bool dates = datesOnlyCheckBox.Checked, times = timesOnlyCheckBox.Checked;
            DateTime from = fromDatePicker.Value.Date + fromTimePicker.Value.TimeOfDay, to = toDatePicker.Value.Date + toTimePicker.Value.TimeOfDay;
            // With from 08:00 and to 18:00, Dates Only takes 00:00:00 of the from day to 23:59:59
            // of the to day. Times Only drops the period and keeps 08:00:00 to 18:00:00 on every
            // day. Both apply both; neither uses the exact from and to stamps.
            periodFrom = times && !dates ? null : (dates ? from.Date : from).ToString(Stamp);
            periodTo = times && !dates ? null : (dates ? to.Date.AddDays(1).AddSeconds(-1) : to).ToString(Stamp);
            dailyFrom = times ? from.ToString("HH:mm:ss") : null;
            dailyTo = times ? to.ToString("HH:mm:ss") : null;
            Rerun();
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            // All four null means no date or time limits.
            periodFrom = periodTo = dailyFrom = dailyTo = null;
            Rerun();
        }

        // Reset every option.
        private void resetAllOptionsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Each change here can call Rerun; while a run is going they collapse into one rerun
            // through again.
            datesOnlyCheckBox.Checked = timesOnlyCheckBox.Checked = incomingCheckBox.Checked = outgoingCheckBox.Checked = false;
            callTypeComboBox.SelectedIndex = 0;
            numberTextBox.Text = customTopTextBox.Text = "";
            topAllRadioButton.Checked = true;
            // Clear drops the period and makes the final rerun.
            clearButton_Click(sender, e);
        }

        // Refresh: the checked tables read again.
        private void refreshButton_Click(object sender, EventArgs e) { tablesTreeView_AfterCheck(sender, null); }

        private void closeButton_Click(object sender, EventArgs e) { Close(); }

        // The checked tables make the report's rows.
        private void tablesTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ignores checks set by code: Load starts its own run and CheckTables calls this once
            // when done.
            if (filling) return;
            // reload stays set until the next Start, so a check during a run still reloads on the
            // rerun.
            reload = true;
            Rerun();
        }

        // A table chosen by name: the report shows that table alone.
        private void tablesTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Unknown is the action for a selection made by code, so only a mouse or keyboard
            // choice narrows the report to one table.
            if (e.Action != TreeViewAction.Unknown) CheckTables(n => n == e.Node);
        }

        private void CheckTables(Func<TreeNode, bool> check)
        {
            // filling stops each node's AfterCheck from rerunning; one reload follows for the
            // whole set.
            filling = true;
            foreach (TreeNode node in tablesTreeView.Nodes)
                node.Checked = check(node);
            filling = false;
            tablesTreeView_AfterCheck(null, null);
        }

        private void contactsClipboardMenuItem_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(contactsList); }
        private void contactsCsvMenuItem_Click(object sender, EventArgs e) { ExportData.Export(contactsList, "CSV"); }
        private void contactsTextFileMenuItem_Click(object sender, EventArgs e) { ExportData.Export(contactsList, "Text"); }
        private void callDetailsClipboardMenuItem_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(callDetailsList); }
        private void callDetailsCsvMenuItem_Click(object sender, EventArgs e) { ExportData.Export(callDetailsList, "CSV"); }
        private void callDetailsExcelMenuItem_Click(object sender, EventArgs e) { ExportData.Export(callDetailsList, "Excel"); }

        // The contacts' menu: copy the number, the contact's views, select all, search the number, this contact only / all contacts.
        private void copyNumberMenuItem_Click(object sender, EventArgs e) { if (Chosen() != null) Clipboard.SetText(Chosen()); }
        private void showCellsOnMapMenuItem_Click(object sender, EventArgs e) { contactTabControl.SelectedTab = cellMapTabPage; }
        private void showCallGraphMenuItem_Click(object sender, EventArgs e) { contactTabControl.SelectedTab = callGraphTabPage; }
        private void showSummaryMenuItem_Click(object sender, EventArgs e) { contactTabControl.SelectedTab = summaryTabPage; }
        private void showCallDetailsMenuItem_Click(object sender, EventArgs e) { contactTabControl.SelectedTab = callDetailsTabPage; }
        /// <summary>
        /// Selects the rows the list's filter currently shows.
        /// </summary>
        private void selectAllMenuItem_Click(object sender, EventArgs e) { contactsList.SelectedObjects = contactsList.FilteredObjects.Cast<object>().ToList(); }
        private void advanceSearchMenuItem_Click(object sender, EventArgs e)
        {
            if (Chosen() == null) return;
            // The search opens on the chosen number over the same connection, with the checked
            // tables' base names as its keys.
            AdvanceSearch search = new AdvanceSearch { searchType = DecodeString(12752), searchValue = Chosen(), cdrDataBase_conn = cdrDataBase_conn, Owner = this };
            search.SearchKeys.AddRange(tables);
            search.Show();
        }
        /// <summary>
        /// The number filter matches by substring, so contacts whose numbers contain this one stay
        /// too.
        /// </summary>
        private void showOnlyContactMenuItem_Click(object sender, EventArgs e) { numberTextBox.Text = Chosen() ?? ""; }
        private void showAllContactsMenuItem_Click(object sender, EventArgs e)
        {
            numberTextBox.Text = "";
            // Clearing the filter and choosing All shows every contact again.
            topAllRadioButton.Checked = true;
        }
    }
}
