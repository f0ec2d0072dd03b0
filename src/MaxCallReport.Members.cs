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
        private IContainer bZb8wTW4TT;
        private SplitContainer z4A8saF2wp, zQSGJ86mXd, fnOGgyD3gF;
        private FastObjectListView zdV8EUnrRb, rxj8AdpEYd;
        private ContextMenuStrip T2g8d1uI2w, OStGwaxViO;
        private ToolStripMenuItem mwd8exCKCN, PGLGy11VXd, z6RG3D3Zsn, PvTGlpnt4H, RUV8IZm9uu, eVl85jj72W, kkQ8Nhvb6l, DiI8tl9REo, W8iGUggMC2, AK6GftJnW8, CXOGr2Xf5B, mCYGn88q8m, oguGTLZEkt, tH1Gs3lxXw, jNfGExZYYC, Fq6GAc3Hpv, TmZGK9K9yM;
        private TabControl WEJ8YjQfAN;
        private TabPage J0C8oEAU92, v5L8Zt5AeA, S1E8hjARh8, RTD8T50Kld, LYM88FCOpZ;
        private WebBrowser KxS8a8ltLb, Jn58jNGqrh;
        private TrackBar vu5GDklEev;
        private GMapControl ERI8z987lb;
        private Microsoft.Glee.GraphViewerGdi.GViewer S2D8GbxcU3;
        private LinkLabel byH8qaOIBF, Afj8nqNs1R, d2b8SK50ip;
        private ComboBox f3n8JelQ2H, tJy8MB1qYj;
        private TextBox Tu88Knk4dY, MIQ8vE5vNR, RHW87wUlsc;
        private Label XmQ8golG9G, o6Z8bonVwA, tOq8X0QZyA, YGI8crSGJp, ltW8BHKpDK, eXaGYelud0;
        private GroupBox qE18krKD0G, MEDGCcxBM1;
        private RadioButton QxO8L3HVEH, j8u80AFl9u, W708OYSuFG, eBr8xpbKfC, aog81U16A7;
        private PictureBox Ect8u4mF5a, ObE82wYcd9;
        private CheckBox CBn86p68S7, KCD8p6KKE8, ERTGFVVPC4, PjAGRnPKhK, wukGmVTC9Z, VQxG8cW4KA;
        private Button caP8iGYa8Y, qiQ8Vvfi60, qiS8Q0yriW, Jh7Gqa2GnE;
        private DateTimePicker xuy8WBJXIl, XLk8Hv4RWp, s5Y841QcdD, FMA8PNNQxG;
        private TreeView bB889vwZnV;
        private ProgressBar rfnGZhwbBl;
        private SkinFramework.SkinningManager eoMGaWY7DY;

        private SQLiteConnection cdrDataBase_conn;
        private SQLiteCommand wfgTNp3WGI;
        private DataTable Maintable, dated;
        private object[] srr8RRHQH8 = new object[4];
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
            UniT9WO64h();
            worker.DoWork += (s, e) => Work(((bool[])e.Argument)[0], ((bool[])e.Argument)[1]);
            worker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            worker.RunWorkerCompleted += (s, e) =>
            {
                rfnGZhwbBl.Visible = eXaGYelud0.Visible = false;
                List<string> dates = Rows().Select(r => Cell(r, "CDRDATETIME")).Where(d => d != "").ToList();
                DateTime first, last;
                if (dated != CdrTable && DateTime.TryParse(dates.Min(), out first) && DateTime.TryParse(dates.Max(), out last))
                {
                    dated = CdrTable;
                    xuy8WBJXIl.Value = XLk8Hv4RWp.Value = first;
                    s5Y841QcdD.Value = FMA8PNNQxG.Value = last;
                }
                if (again) Start();
            };
            rfnGZhwbBl.Style = ProgressBarStyle.Marquee;
            vu5GDklEev.Minimum = ERI8z987lb.MinZoom = 2;
            vu5GDklEev.Maximum = ERI8z987lb.MaxZoom = 18;
            vu5GDklEev.ValueChanged += (s, e) => ERI8z987lb.Zoom = vu5GDklEev.Value;
            foreach (RadioButton radio in new[] { aog81U16A7, eBr8xpbKfC, W708OYSuFG, j8u80AFl9u })
                radio.CheckedChanged += (s, e) => { if (((RadioButton)s).Checked) Rerun(); };
            ERTGFVVPC4.CheckedChanged += (s, e) => Rerun();
            PjAGRnPKhK.CheckedChanged += (s, e) => Rerun();
            wukGmVTC9Z.CheckedChanged += (s, e) => CheckTables(n => wukGmVTC9Z.Checked || BaseName(n.Text) == home);
            MIQ8vE5vNR.TextChanged += (s, e) => { if (QxO8L3HVEH.Checked) Rerun(); };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                bZb8wTW4TT?.Dispose();
                worker.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string HyIiODhcaxoGkUyLxiYB(int id) { return Form1.AAZtrXh6Csw6sZEfUgMn(id); }

        // One-line proxies: each stands for the framework call it wraps.
        private static void dtcxfFhSIhLvTHvQyfeO(FastObjectListView olv, bool value) { olv.AllowColumnReorder = value; }
        private static void Fm0PFShSt9ZUrHDS6Bcs(FastObjectListView olv, bool value) { olv.AutoArrange = value; }
        private static void SGgj2oh4ZpyIZmeXHZtp(FastObjectListView olv, bool value) { olv.UseAlternatingBackColors = value; }
        private static void ysKbdRhSo4SbsK7MS4Ut(FastObjectListView olv, bool value) { olv.UseCustomSelectionColors = value; }
        private static void FYjxJdh40qXAqgJ07Ias(FastObjectListView olv, bool value) { olv.UseFiltering = value; }
        private static void jZEicjh4Iw9P3Ak5c7cA(FastObjectListView olv, bool value) { olv.UseHotItem = value; }
        private static void hbYfW2hSBuJcg0ZdS2mB(FastObjectListView olv, EventHandler handler) { olv.SelectedIndexChanged += handler; }
        private static void oZxr7rhg4GD4nNr2Pq3M(FastObjectListView olv, bool value) { olv.ShowImagesOnSubItems = value; }
        private static void xyvcU6hgpSDw7nqZZPBW(FastObjectListView olv, bool value) { olv.ShowItemToolTips = value; }
        private static void jYokAFhgxKK1lFVjQ2eo(TextBox box, EventHandler handler) { box.TextChanged += handler; }
        private static void nqIX4YhgQUjAJohPOZOO(RadioButton radio, EventHandler handler) { radio.CheckedChanged += handler; }
        private static void eRJY7hhVCTfSxIrVtxkh(ComboBox combo, EventHandler handler) { combo.SelectedIndexChanged += handler; }
        private static void tJ1eKJhVdAcG9URCWZPf(TreeView tree, bool value) { tree.CheckBoxes = value; }
        private static void YpjUJihVc7VjloA4PYK0(TreeView tree, bool value) { tree.FullRowSelect = value; }
        private static void tQKIl9hV41px0ZE2oZJZ(TreeView tree, bool value) { tree.HideSelection = value; }
        private static void wYvJX7hVp9BGEJ9NC9kI(TreeView tree, int value) { tree.Indent = value; }
        private static void b1So5UhVSBb5MB2EnTbs(TreeView tree, TreeViewEventHandler handler) { tree.AfterCheck += handler; }
        private static void y03YLrhVg5VT6igUGgHc(TreeView tree, TreeViewEventHandler handler) { tree.AfterSelect += handler; }
        private static void RPbFNYhV88DE1uo1SeXJ(SkinFramework.SkinningManager manager, SkinFramework.DefaultSkin skin) { manager.DefaultSkin = skin; }
        private static void II3hsThVwBtCGUOHfJjE(SkinFramework.SkinningManager manager, MaxCallReport form) { manager.ParentForm = form; }
        private static void Plort4hV9RjuBYVJoQ8o(MaxCallReport form, EventHandler handler) { form.Load += handler; }
        private static System.Drawing.Color vhwduMhgNiSE9IYNmOEY() { return System.Drawing.Color.Navy; }
        private static System.Drawing.Color oWPBTjhgJxU7ECo2rIcL() { return System.Drawing.Color.Transparent; }
        private static System.Drawing.Color CIIwq2hgzDrsR9biJoBh() { return System.Drawing.Color.SteelBlue; }
        private static System.Drawing.Color EZWpoghVMLWee26AnV98() { return System.Drawing.Color.White; }

        private static string Cell(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? row[column].ToString().Trim() : "";
        }

        private static bool Incoming(DataRow row) { return Cell(row, "CALLTYPE").EndsWith("Incoming", StringComparison.OrdinalIgnoreCase); }

        // The other party of a call, as Form1 groups numbers: the caller of an incoming call, else the called number.
        internal static string Contact(DataRow row) { return Cell(row, Incoming(row) ? "CALLINGNUMBER" : "CALLEDNUMBER"); }

        private static string BaseName(string name)
        {
            int i = (name ?? "").IndexOf("CDR_", StringComparison.Ordinal);
            return i > 0 ? name.Substring(i) : name ?? "";
        }

        private static bool Between(string value, string from, string to)
        {
            return from == null || string.CompareOrdinal(value, from) >= 0 && string.CompareOrdinal(value, to) <= 0;
        }

        private IEnumerable<DataRow> Rows() { return CdrTable == null ? new DataRow[0] : CdrTable.Rows.Cast<DataRow>(); }

        // The CDR rows that pass the options.
        private IEnumerable<DataRow> Passing()
        {
            return Rows().Where(r =>
            {
                string at = Cell(r, "CDRDATETIME");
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
            var contacts = rows.GroupBy(Contact).Where(g => g.Key != "").OrderByDescending(g => g.Count()).ThenBy(g => g.Key, StringComparer.Ordinal);
            foreach (var g in count > 0 ? contacts.Take(count) : contacts)
            {
                string last = g.Max(r => Cell(r, "CDRDATETIME"));
                table.Rows.Add(g.Key, g.Count(), g.Count(r => !Incoming(r)), g.Count(Incoming), g.Sum(r => { int s; int.TryParse(Cell(r, "DURATION"), out s); return s; }),
                    string.Join(", ", g.Select(r => Cell(r, "CALLTYPE")).Distinct()), last.Substring(0, Math.Min(10, last.Length)));
            }
            return table;
        }

        private SQLiteCommand Command(string sql)
        {
            wfgTNp3WGI = cdrDataBase_conn.CreateCommand();
            wfgTNp3WGI.CommandText = sql;
            return wfgTNp3WGI;
        }

        private DataTable Read(string table)
        {
            DataTable rows = new DataTable();
            using (SQLiteDataReader reader = Command("SELECT * FROM [" + table.Replace("]", "]]") + "]").ExecuteReader())
                rows.Load(reader);
            return rows;
        }

        // The caller table (calls from each contact) of the report's own CDR table, the one GetCallInfo reads: Number, CallType, minute, sec, Count.
        private void WriteMaxCallTables()
        {
            string name = "[" + MaxCallTableName.Replace("Called", "Caller").Replace("]", "]]") + "]";
            Command("DROP TABLE IF EXISTS " + name).ExecuteNonQuery();
            Command("CREATE TABLE " + name + " (Number TEXT, CallType TEXT, minute INTEGER, sec INTEGER, Count INTEGER)").ExecuteNonQuery();
            using (SQLiteTransaction transaction = cdrDataBase_conn.BeginTransaction())
            {
                foreach (DataRow row in Summarize(Read(home).Rows.Cast<DataRow>().Where(Incoming), 0).Rows)
                {
                    SQLiteCommand insert = Command("INSERT INTO " + name + " VALUES (@n, @t, @m, @s, @c)");
                    insert.Parameters.AddWithValue("@n", row["Number"]);
                    insert.Parameters.AddWithValue("@t", row["CallType"]);
                    insert.Parameters.AddWithValue("@m", (int)row["Duration"] / 60);
                    insert.Parameters.AddWithValue("@s", (int)row["Duration"] % 60);
                    insert.Parameters.AddWithValue("@c", row["Count"]);
                    insert.ExecuteNonQuery();
                }
                transaction.Commit();
            }
        }

        // DoWork: the rows of the checked tables (load), the called / caller tables (write), then Maintable.
        private void Work(bool load, bool write)
        {
            if (load)
            {
                DataTable rows = new DataTable();
                foreach (string table in tables)
                    try
                    {
                        rows.Merge(Read(table), false, MissingSchemaAction.Add);
                    }
                    catch (Exception ex)
                    {
                        Invoke((MethodInvoker)(() => MessageBox.Show(table + "\n" + ex.Message, Text)));
                    }
                CdrTable = rows;
            }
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
            typeFilter = tJy8MB1qYj.SelectedIndex > 0 ? tJy8MB1qYj.Text : null;
            numberFilter = Tu88Knk4dY.Text.Trim();
            direction = ERTGFVVPC4.Checked == PjAGRnPKhK.Checked ? (bool?)null : ERTGFVVPC4.Checked;
            RadioButton radio = new[] { eBr8xpbKfC, W708OYSuFG, j8u80AFl9u }.FirstOrDefault(r => r.Checked);
            if (!int.TryParse(QxO8L3HVEH.Checked ? MIQ8vE5vNR.Text : radio?.Text, out top)) top = 0;
            tables = bB889vwZnV.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => BaseName(n.Text)).ToList();
        }

        private void Start()
        {
            bool[] job = { CdrTable == null || reload, refresh || reload };
            again = refresh = reload = false;
            ReadOptions();
            rfnGZhwbBl.Visible = eXaGYelud0.Visible = true;
            eXaGYelud0.BringToFront();
            worker.RunWorkerAsync(job);
        }

        // Every option runs the computation again (once the running one is done).
        private void Rerun()
        {
            if (Maintable == null && !worker.IsBusy) return;
            if (worker.IsBusy) again = true;
            else Start();
        }

        // The subscriber's own number in a call: the called number of an incoming call, else the caller.
        private static string Subscriber(DataRow row) { return Cell(row, Incoming(row) ? "CALLEDNUMBER" : "CALLINGNUMBER"); }

        private static string Html(string title, IEnumerable<string[]> rows)
        {
            StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body style=\"font-family:Tahoma\"><h3>" + WebUtility.HtmlEncode(title) + "</h3><table border=\"1\" cellspacing=\"0\" cellpadding=\"3\">");
            foreach (string[] row in rows)
                html.Append("<tr><td>" + string.Join("</td><td>", row.Select(WebUtility.HtmlEncode)) + "</td></tr>");
            return html.Append("</table></body></html>").ToString();
        }

        private string Chosen() { return (zdV8EUnrRb.SelectedObject as DataRow)?["Number"].ToString(); }

        // A contact chosen: its calls, cells on the map, the graph and the two pages.
        private void HD1TJF3GZe(object sender, EventArgs e)
        {
            DataRow contact = zdV8EUnrRb.SelectedObject as DataRow;
            if (contact == null || CdrTable == null || zdV8EUnrRb.SelectedIndices.Count > 1) return;
            string number = contact["Number"].ToString();
            DataTable calls = CdrTable.Clone();
            foreach (DataRow row in Passing().Where(r => Contact(r) == number).OrderBy(r => Cell(r, "CDRDATETIME"), StringComparer.Ordinal))
                calls.ImportRow(row);
            rxj8AdpEYd.Clear();
            foreach (DataColumn column in calls.Columns)
                rxj8AdpEYd.AllColumns.Add(new OLVColumn(column.ColumnName, column.ColumnName) { Width = 100 });
            rxj8AdpEYd.RebuildColumns();
            rxj8AdpEYd.SetObjects(calls.Rows);

            GMapOverlay overlay = new GMapOverlay("cells");
            Dictionary<string, CellSite> sites = CellSite.Load();
            CellSite site;
            foreach (var cell in calls.Rows.Cast<DataRow>().GroupBy(r => Cell(r, "CELLID")))
                if (sites.TryGetValue(cell.Key, out site))
                    overlay.Markers.Add(new GMarkerGoogle(new PointLatLng(site.Lat, site.Lng), GMarkerGoogleType.red)
                    { ToolTipText = cell.Key + " " + site.Address + " (" + cell.Count() + ")", Tag = cell.Key });
            ERI8z987lb.Overlays.Clear();
            ERI8z987lb.Overlays.Add(overlay);
            if (ERI8z987lb.ZoomAndCenterMarkers("cells"))
                vu5GDklEev.Value = (int)ERI8z987lb.Zoom;

            // Each contact is tied to the subscriber of its own calls, with their count.
            Graph graph = new Graph("graph");
            ILookup<string, DataRow> byContact = Passing().ToLookup(Contact);
            foreach (DataRow row in Maintable.Rows)
                if (graph.NodeCount <= 30 || row == contact)
                    foreach (var pair in byContact[row["Number"].ToString()].GroupBy(Subscriber))
                    {
                        graph.AddNode(pair.Key).Attr.Fillcolor = System.Drawing.Color.LightSkyBlue;
                        graph.AddEdge(pair.Key, pair.Count().ToString(), row["Number"].ToString());
                    }
            graph.AddNode(number).Attr.Fillcolor = System.Drawing.Color.Gold;
            string subscriber = string.Join(", ", calls.Rows.Cast<DataRow>().Select(Subscriber).Distinct());
            S2D8GbxcU3.Graph = graph;
            if (VQxG8cW4KA.Checked) WEJ8YjQfAN.SelectedTab = v5L8Zt5AeA;

            srr8RRHQH8 = new object[4];
            GetCallInfo(number);
            List<string[]> summary = Maintable.Columns.Cast<DataColumn>().Select(c => new[] { c.ColumnName, contact[c].ToString() }).ToList();
            if (srr8RRHQH8[3] != null)
                summary.Add(new[] { MaxCallTableName.Replace("Called", "Caller"), srr8RRHQH8[3] + " × " + srr8RRHQH8[1] + ", " + srr8RRHQH8[0] + ":" + srr8RRHQH8[2] });
            KxS8a8ltLb.DocumentText = Html(subscriber + " - " + number, summary);
            Jn58jNGqrh.DocumentText = Html(number, new[] { calls.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() }
                .Concat(calls.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToArray())));
        }

        // A call chosen: the map centres on its cell.
        private void xa9TqCcmXf(object sender, EventArgs e)
        {
            DataRow call = rxj8AdpEYd.SelectedObject as DataRow;
            GMapMarker marker = call == null ? null : ERI8z987lb.Overlays.SelectMany(o => o.Markers).FirstOrDefault(m => (string)m.Tag == Cell(call, "CELLID"));
            if (marker != null) ERI8z987lb.Position = marker.Position;
        }

        private void Dh3TEJpD35(object sender, EventArgs e)
        {
            home = BaseName(string.IsNullOrEmpty(TableName) ? MaxCallTableName : TableName);
            if (MaxCallTableName == null || !MaxCallTableName.StartsWith("MaxCall_Called_"))
                MaxCallTableName = "MaxCall_Called_" + Regex.Replace(home, @"\W", "_");
            filling = true;
            foreach (string name in (OpenCaseTableList ?? Databases.CdrTables(cdrDataBase_conn)).Union(new[] { home }))
                bB889vwZnV.Nodes.Add(name, name).Checked = BaseName(name) == home;
            filling = false;
            tJy8MB1qYj.SelectedIndex = 0;
            refresh = true;
            Start();
        }

        private void eviTKG594A(object sender, PaintEventArgs e) { }

        private void oqaT24ditU(object sender, WebBrowserDocumentCompletedEventArgs e) { }

        private void NrrTgO6ud7(object sender, EventArgs e) { Rerun(); }

        private void RuNTGGA9UU(object sender, EventArgs e) { Rerun(); }

        private void Q07TBDTyBQ(object sender, EventArgs e)
        {
            MIQ8vE5vNR.Visible = QxO8L3HVEH.Checked;
            if (QxO8L3HVEH.Checked) Rerun();
        }

        // Period: from / to date and time; Dates Only takes whole days, Times Only (Daily) the time range on every day (both: both).
        private void PVpTMGvVo1(object sender, EventArgs e)
        {
            bool dates = CBn86p68S7.Checked, times = KCD8p6KKE8.Checked;
            DateTime from = xuy8WBJXIl.Value.Date + XLk8Hv4RWp.Value.TimeOfDay, to = s5Y841QcdD.Value.Date + FMA8PNNQxG.Value.TimeOfDay;
            periodFrom = times && !dates ? null : (dates ? from.Date : from).ToString(Stamp);
            periodTo = times && !dates ? null : (dates ? to.Date.AddDays(1).AddSeconds(-1) : to).ToString(Stamp);
            dailyFrom = times ? from.ToString("HH:mm:ss") : null;
            dailyTo = times ? to.ToString("HH:mm:ss") : null;
            Rerun();
        }

        private void efQT4kwvrC(object sender, EventArgs e)
        {
            periodFrom = periodTo = dailyFrom = dailyTo = null;
            Rerun();
        }

        // Reset every option.
        private void o5oTuVfLrp(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CBn86p68S7.Checked = KCD8p6KKE8.Checked = ERTGFVVPC4.Checked = PjAGRnPKhK.Checked = false;
            tJy8MB1qYj.SelectedIndex = 0;
            Tu88Knk4dY.Text = MIQ8vE5vNR.Text = "";
            aog81U16A7.Checked = true;
            efQT4kwvrC(sender, e);
        }

        // Refresh: the checked tables read again.
        private void uumTk54KRL(object sender, EventArgs e) { E5OTWOiy7M(sender, null); }

        private void G4NTPrSejV(object sender, EventArgs e) { Close(); }

        // The checked tables make the report's rows.
        private void E5OTWOiy7M(object sender, TreeViewEventArgs e)
        {
            if (filling) return;
            reload = true;
            Rerun();
        }

        // A table chosen by name: the report shows that table alone.
        private void X5BTSP4Psv(object sender, TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown) CheckTables(n => n == e.Node);
        }

        private void CheckTables(Func<TreeNode, bool> check)
        {
            filling = true;
            foreach (TreeNode node in bB889vwZnV.Nodes)
                node.Checked = check(node);
            filling = false;
            E5OTWOiy7M(null, null);
        }

        private void Q0qTXmiAZs(object sender, EventArgs e) { ExportData.CopyToClipboard(zdV8EUnrRb); }
        private void JjZTx5cLoc(object sender, EventArgs e) { ExportData.Export(zdV8EUnrRb, "CSV"); }
        private void Q3PTHeYun6(object sender, EventArgs e) { ExportData.Export(zdV8EUnrRb, "Text"); }
        private void IQWTOeQ2hM(object sender, EventArgs e) { ExportData.CopyToClipboard(rxj8AdpEYd); }
        private void Xe3T1KGqN0(object sender, EventArgs e) { ExportData.Export(rxj8AdpEYd, "CSV"); }
        private void kEhTcQ4X8P(object sender, EventArgs e) { ExportData.Export(rxj8AdpEYd, "Excel"); }

        // The contacts' menu: copy the number, the contact's views, select all, search the number, this contact only / all contacts.
        private void dYTTV5Uyj8(object sender, EventArgs e) { if (Chosen() != null) Clipboard.SetText(Chosen()); }
        private void k9vTic3Bv3(object sender, EventArgs e) { WEJ8YjQfAN.SelectedTab = RTD8T50Kld; }
        private void MBuT6499Au(object sender, EventArgs e) { WEJ8YjQfAN.SelectedTab = LYM88FCOpZ; }
        private void iQdTpaoF9o(object sender, EventArgs e) { WEJ8YjQfAN.SelectedTab = v5L8Zt5AeA; }
        private void Fd0TLPBsNn(object sender, EventArgs e) { WEJ8YjQfAN.SelectedTab = J0C8oEAU92; }
        private void nMyTvUXkmX(object sender, EventArgs e) { zdV8EUnrRb.SelectedObjects = zdV8EUnrRb.FilteredObjects.Cast<object>().ToList(); }
        private void z19T08gVvg(object sender, EventArgs e)
        {
            if (Chosen() == null) return;
            AdvanceSearch search = new AdvanceSearch { searchType = HyIiODhcaxoGkUyLxiYB(12752), searchValue = Chosen(), cdrDataBase_conn = cdrDataBase_conn, Owner = this };
            search.SearchKeys.AddRange(tables);
            search.Show();
        }
        private void kw4TbTGW2C(object sender, EventArgs e) { Tu88Knk4dY.Text = Chosen() ?? ""; }
        private void LC2T7NZAPP(object sender, EventArgs e)
        {
            Tu88Knk4dY.Text = "";
            aog81U16A7.Checked = true;
        }
    }
}
