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
        private SQLiteConnection BLGvLtBYfe;
        private SQLiteConnection DadvisfotM;
        private SQLiteCommand l6Kv0ho6Li;
        private TreeView MsFph686C6;
        private TabControl w7bpWHOGf6;
        private ToolStripStatusLabel oPdp0Uj8qr;
        private FastObjectListView Q1JveAx8lI;
        private FastObjectListView dHppHeIaq8;
        private FastObjectListView GIfpc0fTuU;
        private FastObjectListView gNBpzOMcHD;
        private FastObjectListView kUjp1REZ2e;
        private DataTable I8XvbJVFRA;
        private DataTable EDPvMMmY5h;
        private DataTable oSUvBfR6xe;
        private DataTable Gko0rdm2cH;
        private DataTable fxhv9KbHGC;
        private string pUuvQplnAN = "";
        private string FwgvhpOpCu = "";
        private string TaKvjVF7xp = "";
        private string pn1vdAsxgV = "";
        private string Q6avxe6H5k = "";
        private string VoSvWOZeQG = "CDR";
        private string WURvtmU2Yq = "";
        private List<string> QSD0UJFnIC = new List<string>();
        private List<tabslist> tCd0R0ERhl = new List<tabslist>();
        private MaxCallReport tBav7ln7ZE;
        private Users prNvHIm9rP;
        private Tools ISSv1Bh1BU;

        public Form1()
        {
            InitializeComponent();
            BLGvLtBYfe = Databases.Open("CdrDatabase");
            DadvisfotM = Databases.Open("CaseDatabase");
            SQLiteCommand command = DadvisfotM.CreateCommand();
            command.CommandText = "SELECT CASENAME FROM CASES ORDER BY rowid LIMIT 1";
            Q6avxe6H5k = command.ExecuteScalar() as string;
            if (Q6avxe6H5k == null)
            {
                Q6avxe6H5k = "Default";
                command.CommandText = "INSERT INTO CASES (CASENAME, CREATED) VALUES ('Default', datetime('now'))";
                command.ExecuteNonQuery();
            }
            RefreshTree();
        }

        // The CDR tables under the CDR parent and, prefixed as LoadCDRData strips them, under the four Max Call parents.
        public void RefreshTree()
        {
            QSD0UJFnIC = Databases.CdrTables(BLGvLtBYfe);
            string[] parents = { VoSvWOZeQG, "INBOUND", "OUTBOUND", "PORTED INBOUND", "PORTED OUTBOUND" };
            string[] prefixes = { "", "INBOUND_", "OUTBOUND_", "PORTEDINBOUND_", "PORTEDOUTBOUND_" };
            MsFph686C6.BeginUpdate();
            MsFph686C6.Nodes.Clear();
            for (int i = 0; i < parents.Length; i++)
            {
                TreeNode parent = MsFph686C6.Nodes.Add(parents[i], parents[i]);
                foreach (string table in QSD0UJFnIC)
                    parent.Nodes.Add(prefixes[i] + table, prefixes[i] + table);
                parent.Expand();
            }
            MsFph686C6.EndUpdate();
        }

        private void MsFph686C6_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Parent == null)
                return;
            MsFph686C6.SelectedNode = e.Node;
            if (e.Node.Parent.Text == VoSvWOZeQG)
                WURvtmU2Yq = e.Node.Text;
            LoadCDRData(e.Node.Text, e.Node.Parent.Text);
        }

        private bool TabPageExist(string name)
        {
            foreach (TabPage page in w7bpWHOGf6.TabPages)
            {
                if (page.Name == name)
                {
                    w7bpWHOGf6.SelectedTab = page;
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
            return BLGvLtBYfe != null && BLGvLtBYfe.State == ConnectionState.Open && DadvisfotM != null && DadvisfotM.State == ConnectionState.Open;
        }

        private void quLupbVyPO(object sender, DoWorkEventArgs e)
        {
            string table = WURvtmU2Yq;
            string from = " FROM [" + table.Replace("]", "]]") + "]";
            string count = ", COUNT(*) AS [" + AAZtrXh6Csw6sZEfUgMn(20616) + "]" + from + " GROUP BY 1 ORDER BY 2 DESC, 1";
            e.Result = new tabslist
            {
                TabName = table,
                CdrTable = Query("SELECT *" + from),
                NumberTable = Query("SELECT " + OtherNumber + " AS [" + AAZtrXh6Csw6sZEfUgMn(20600) + "]" + count),
                TowerTable = Query("SELECT CELLID AS [" + AAZtrXh6Csw6sZEfUgMn(43270) + "]" + count),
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
            SQLiteCommand command = BLGvLtBYfe.CreateCommand();
            command.CommandText = sql;
            DataTable table = new DataTable();
            using (SQLiteDataReader reader = command.ExecuteReader())
                table.Load(reader);
            return table;
        }

        private void TyXuiIejI6(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                USGc6Jh68TuovdYfca1M(oPdp0Uj8qr, e.Error.Message);
                return;
            }
            tabslist tab = (tabslist)e.Result;
            tab.ListView = new FastObjectListView { Dock = DockStyle.Fill };
            FillList(tab.ListView, tab.CdrTable);
            TabPage page = new TabPage(tab.TabName) { Name = tab.TabName };
            page.Controls.Add(tab.ListView);
            tCd0R0ERhl.Add(tab);
            w7bpWHOGf6.TabPages.Add(page);
            if (w7bpWHOGf6.SelectedTab == page)
                MainTabPage_SelectedIndexChanged(w7bpWHOGf6, EventArgs.Empty);
            else
                w7bpWHOGf6.SelectedTab = page;
        }

        public void GroupByIMEI()
        {
            FillList(gNBpzOMcHD, Gko0rdm2cH);
        }

        public void GroupByDuration()
        {
            FillList(kUjp1REZ2e, fxhv9KbHGC);
        }

        private void FillList(FastObjectListView olv, DataTable table)
        {
            wdYP2OhMmBdam8KPVL1d(olv);
            if (table == null)
                return;
            foreach (DataColumn column in table.Columns)
            {
                OLVColumn c = new OLVColumn();
                IOL9DehMwbsmP3ywysII(c, column.ColumnName == AAZtrXh6Csw6sZEfUgMn(20616) ? 40 : 150);
                KgGSDLhMTTtdGREQVoJU(c, column.ColumnName);
                jnThcThMMrMDfHidp2ry(c, column.ColumnName);
                XxE271hMJadgnpBi5FNu(c, true);
                YB0EPUhMO1tC0lvQVLK4(c, EJlR34hMvYSBlkDKMX3n(100, 150, 75));
                VMl4LAhMErDf34TdHygh(dhhEHYhMa9xnj1i6ZAL1(olv), c);
            }
            rMgPh1hMKPWAAFxD7PCw(olv, jpH1VKhwD2b4eL4SUQOY(table));
        }

        private void filter_Changed(object sender, EventArgs e)
        {
            if (Q1JveAx8lI != null)
                TimedFilter(Q1JveAx8lI, filterTextBox.Text, filterComboBox.SelectedIndex);
        }

        private void FZM6j3x9bV(object sender, FormClosedEventArgs e) { tBav7ln7ZE = null; ort7CUhN45paZOWpxX5W(this, true); }
        private void Kk6pDG85K5(object sender, FormClosedEventArgs e) { tBav7ln7ZE = null; ort7CUhN45paZOWpxX5W(this, true); }
        private void tXmpFkqSdN(object sender, FormClosedEventArgs e) { tBav7ln7ZE = null; ort7CUhN45paZOWpxX5W(this, true); }
        private void NEHpRtFYFp(object sender, FormClosedEventArgs e) { tBav7ln7ZE = null; ort7CUhN45paZOWpxX5W(this, true); }
        private void BrupmZwpGL(object sender, FormClosedEventArgs e) { tBav7ln7ZE = null; ort7CUhN45paZOWpxX5W(this, true); }
        private void Bbr6ddATcO(object sender, FormClosedEventArgs e) { prNvHIm9rP = null; ort7CUhN45paZOWpxX5W(this, true); }
        private void Mvc6epeVml(object sender, FormClosedEventArgs e) { ISSv1Bh1BU = null; ort7CUhN45paZOWpxX5W(this, true); }

        // The windows opened with no state from Form1.
        private void ShowWindow(Form form)
        {
            EInonbhM2cWQqtfQLKgB(form, this);
            sEEu4uhMWoEA7Gd9IPJZ(form, FormStartPosition.CenterScreen);
            PLVg1rhN834Djq9TCUP7(form);
        }

        private void advanceSearchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdvanceSearch search = new AdvanceSearch();
            foreach (TreeNode node in MsFph686C6.Nodes[VoSvWOZeQG].Nodes)
                if (node.Checked || node == MsFph686C6.SelectedNode)
                    search.SearchKeys.Add(node.Text);
            search.searchType = AAZtrXh6Csw6sZEfUgMn(12752);
            search.cdrDataBase_conn = BLGvLtBYfe;
            ShowWindow(search);
        }

        private void commonNumberFinderToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new CommonNumberFinder()); }
        private void numberFinderMapToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new FindNumberFinderMap()); }
        private void pushPinDumpToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new DumpData()); }
        private void cdrImportToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new MultipleImportData()); }
        private void instantCDRImportDownloadToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new InstantCDRImportDownloadData()); }
        private void cdrExportToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new ImportData()); }
        private void lawAndActsToolStripMenuItem_Click(object sender, EventArgs e) { ShowWindow(new LawAndActs()); }

        // One-line proxies: each stands for the framework call it wraps.
        private static void wdYP2OhMmBdam8KPVL1d(ObjectListView olv) { olv.Clear(); }
        private static void IOL9DehMwbsmP3ywysII(OLVColumn c, int width) { c.Width = width; }
        private static void KgGSDLhMTTtdGREQVoJU(OLVColumn c, string name) { c.AspectName = name; }
        private static void jnThcThMMrMDfHidp2ry(OLVColumn c, string text) { c.Text = text; }
        private static void XxE271hMJadgnpBi5FNu(OLVColumn c, bool visible) { c.IsVisible = visible; }
        private static Color EJlR34hMvYSBlkDKMX3n(int r, int g, int b) { return Color.FromArgb(r, g, b); }
        private static void YB0EPUhMO1tC0lvQVLK4(OLVColumn c, Color color) { c.HeaderForeColor = color; }
        private static void VMl4LAhMErDf34TdHygh(List<OLVColumn> columns, OLVColumn c) { columns.Add(c); }
        private static List<OLVColumn> dhhEHYhMa9xnj1i6ZAL1(ObjectListView olv) { return olv.AllColumns; }
        private static DataRowCollection jpH1VKhwD2b4eL4SUQOY(DataTable table) { return table.Rows; }
        private static void rMgPh1hMKPWAAFxD7PCw(ObjectListView olv, IEnumerable rows) { olv.SetObjects(rows); }
        private static bool L3HtrkhMzPDRC7676UAd(string s) { return string.IsNullOrEmpty(s); }
        private static TextMatchFilter hs7o7WhafB04rv549eUY(ObjectListView olv, string[] texts) { return TextMatchFilter.Contains(olv, texts); }
        private static object Pfro7hhahPkhfsDm24WM(ObjectListView olv, string[] texts) { return TextMatchFilter.Prefix(olv, texts); }
        private static TextMatchFilter LoDa6jhardweIoEfcXht(ObjectListView olv, string[] texts) { return TextMatchFilter.Regex(olv, texts); }
        private static IRenderer D954mWhaYBuoBT8Or0cc(ObjectListView olv) { return olv.DefaultRenderer; }
        private static void Hu8nQvhaRlofvS4CrYW0(ObjectListView olv, IRenderer renderer) { olv.DefaultRenderer = renderer; }
        private static void kKESNNhakYXuldu5mm5V(ObjectListView olv, IModelFilter filter) { olv.ModelFilter = filter; }
        private static IEnumerable GOm0BChac9RAx4rNovVw(ObjectListView olv) { return olv.Objects; }
        private static void USGc6Jh68TuovdYfca1M(ToolStripItem item, string text) { item.Text = text; }
        private static long WlPisHha4QquRIV87viW(Stopwatch sw) { return sw.ElapsedMilliseconds; }
        private static string iskCQlhapttMIldU1MgV(string format, object arg0) { return string.Format(format, arg0); }
        private static string EPQq66ha5qbNwrs9PCXo(string format, object arg0, object arg1, object arg2) { return string.Format(format, arg0, arg1, arg2); }
        private static int Hn7Xy1haV2QiE62eNsxu(ListView.ListViewItemCollection items) { return items.Count; }
        private static ListView.ListViewItemCollection jOu65nhag5wFwyp49M3l(ListView olv) { return olv.Items; }
        private static int qmFKR4haST0OOw4dsw5r(ICollection list) { return list.Count; }
        private static DialogResult yUC9pDhMLXe2bV7jCP7Y(string text, string caption) { return MessageBox.Show(text, caption); }
        private static bool lpnsPDhTh05O7Kimb40n(string a, string b) { return a != b; }
        private static void ort7CUhN45paZOWpxX5W(Control control, bool enabled) { control.Enabled = enabled; }
        private static void EInonbhM2cWQqtfQLKgB(Form form, Form owner) { form.Owner = owner; }
        private static void dHdnhOhaFYonmSNccTOL(MaxCallReport report, SQLiteConnection conn) { report.Connection = conn; }
        private static void QYTHe5ha8LHsepMjxK0i(MaxCallReport report, string name) { report.MaxCallTableName = name; }
        private static void XSlRvShawQnwkQxVANUv(MaxCallReport report, string key) { report.keytype = key; }
        private static void WZelTKhaNV91qn1euDYB(MaxCallReport report, SQLiteConnection conn) { report.CdrConnection = conn; }
        private static string DBkVSIhMk6f5OiSwMELC(Control control) { return control.Text; }
        private static TabPage atIYyxhM3FMcaSvs0IQs(TabControl tabs) { return tabs.SelectedTab; }
        private static void oHjyLyhaT0T60yfhJxvR(MaxCallReport report, string name) { report.TableName = name; }
        private static void sEEu4uhMWoEA7Gd9IPJZ(Form form, FormStartPosition position) { form.StartPosition = position; }
        private static void PLVg1rhN834Djq9TCUP7(Form form) { form.Show(); }
        private static int gFKFQohMeo7ttieYe0Wh(TabControl tabs) { return tabs.TabCount; }
        private static string pOCjE2hMXgkoAPiZh7l8(tabslist t) { return t.TabName; }
        private static FastObjectListView S5ft7chMbJLjSY8o94Bg(tabslist t) { return t.ListView; }
        private static DataTable EYdYlFhMoLk4GTPuw3Mo(tabslist t) { return t.CdrTable; }
        private static DataTable UawlHhhMitmhq0y8h7je(tabslist t) { return t.NumberTable; }
        private static string FNteyyhMxNoAAKDUfnhS(tabslist t) { return t.PortedInboundTableName; }
        private static string WVm6AxhMBqKhr9Mvy9mo(tabslist t) { return t.PortedOutboundTableName; }
        private static DataTable mDpPe1hMjxRnt9GduF8m(tabslist t) { return t.ImeiTable; }
        private static DataTable V3qiB4hMQqqGsDCsc4xJ(tabslist t) { return t.TowerTable; }
        private static string WYemZ1hMqiTlELkZ5ISS(tabslist t) { return t.InboundTableName; }
        private static DataTable Nc3Nq2hMDGA2MN2Hoksp(tabslist t) { return t.DurationTable; }
        private static string bjSj2RhMuyiR7lKbl3YK(tabslist t) { return t.OutboundTableName; }
    }
}
