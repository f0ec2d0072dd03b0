/*
 * Maps the cell towers used with each number. Checking tables moves the date pickers to their time
 * span. Run counts each other-party number's calls, and its calls per cell, from the checked
 * tables within the period into NumberTowers rows. Apply filters those rows by number, cell id and
 * a minimum of calls or towers. ShowTowers puts one marker for each known cell site of the chosen
 * or shown numbers. cellSites, reloaded on each run, links cell ids to positions, and each marker
 * keeps its CellSite in Tag for centring and click lookup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace CDRDataAnalysis
{
    public partial class FindNumberFinderMap : Form
    {
        // A row of fastObjectListView: a number and the calls it made on each tower.
        public class NumberTowers
        {
            public string Number { get; set; }
            public int Calls { get; set; }
            /// <summary>
            /// Calls counts every row for the number, including rows with no cell id. Cells and
            /// Towers count only rows that have one.
            /// </summary>
            public int Towers { get { return Cells.Count; } }
            /// <summary>
            /// Cell id to the number of calls on that cell.
            /// </summary>
            public Dictionary<string, int> Cells = new Dictionary<string, int>();
        }

        private IContainer components;
        private StatusStrip statusStrip;
        private SplitContainer splitContainerMain;
        private GroupBox groupBoxFilter;
        private Label labelNumberCellId;
        private ComboBox comboBoxAtLeastOf;
        private TextBox textBoxAtLeast;
        private Label labelAtLeast;
        private TextBox textBoxCellId;
        private TextBox textBoxNumber;
        private Label labelStatusValue;
        private Label labelStatusCaption;
        private Button buttonRun;
        private CheckBox checkBoxAlwaysShowLabels;
        private GroupBox groupBoxPeriod;
        private DateTimePicker dateTimePickerEndTime;
        private DateTimePicker dateTimePickerStartTime;
        private DateTimePicker dateTimePickerEndDate;
        private DateTimePicker dateTimePickerStartDate;
        private Label labelEnd;
        private Label labelStart;
        private GroupBox groupBoxTree;
        private TreeView treeView;
        private Button buttonApply;
        private Label labelResult;
        private TextBox textBoxLongitude;
        private SplitContainer splitContainerMap;
        private FastObjectListView fastObjectListView;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItemExport;
        private ToolStripMenuItem menuItemClipboard;
        private ToolStripMenuItem menuItemCsv;
        private ToolStripMenuItem menuItemExcel;
        private ToolStripMenuItem menuItemFitMap;
        private ToolStripMenuItem menuItemClearMap;
        private ToolStripMenuItem menuItemCenterMap;
        private ToolStripMenuItem menuItemShowAll;
        private TrackBar trackBar;
        private GMapControl gMapControl;
        private TextBox textBoxLatitude;
        private Label labelLatLng;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton toolStripButton;
        private SQLiteConnection cdrDataBase_conn;
        /// <summary>
        /// Replaced by CellSite.Load on each Run. It starts empty, so no marker can appear before a
        /// run.
        /// </summary>
        private Dictionary<string, CellSite> cellSites = new Dictionary<string, CellSite>();
        /// <summary>
        /// Every marker goes to this one overlay, which the constructor adds to the map.
        /// </summary>
        private readonly GMapOverlay towerOverlay = new GMapOverlay("towers");

        public FindNumberFinderMap()
        {
            InitializeComponent();
            // The column aspect names match the NumberTowers properties.
            fastObjectListView.Columns.AddRange(new ColumnHeader[] { new OLVColumn("Number", "Number") { Width = 100 }, new OLVColumn("Calls", "Calls") { Width = 50 }, new OLVColumn("Towers", "Towers") { Width = 50 } });
            // Index 0 sets the minimum in calls and index 1 in towers, as read by
            // buttonApply_Click.
            comboBoxAtLeastOf.SelectedIndex = 0;
            trackBar.Minimum = gMapControl.MinZoom;
            trackBar.Maximum = gMapControl.MaxZoom;
            trackBar.Value = (int)gMapControl.Zoom;
            gMapControl.Overlays.Add(towerOverlay);
            // Zoom can be fractional or outside the bar's range, so it is rounded and clamped
            // before it reaches the bar.
            gMapControl.OnMapZoomChanged += () => trackBar.Value = Math.Max(trackBar.Minimum, Math.Min(trackBar.Maximum, (int)Math.Round(gMapControl.Zoom)));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private static string ResolveString(int id) { return Form1.DecodeString(id); }

        private static Color GetMapBackColor() { return SystemColors.Control; }

        private static Color GetMapEmptyTileColor() { return Color.Red; }

        private static Color GetButtonTransparentColor() { return Color.Magenta; }

        private static Color GetFormBackColor() { return Color.White; }

        private List<NumberTowers> ShownNumbers()
        {
            // Only the rows that pass the current filter, in the order shown.
            return fastObjectListView.FilteredObjects.Cast<NumberTowers>().ToList();
        }

        // Puts the towers of the given numbers on the map, one marker per tower.
        private void ShowTowers(IEnumerable<NumberTowers> rows)
        {
            towerOverlay.Markers.Clear();
            Dictionary<string, List<string>> towers = new Dictionary<string, List<string>>();
            foreach (NumberTowers row in rows)
                foreach (KeyValuePair<string, int> cell in row.Cells)
                    if (cellSites.ContainsKey(cell.Key) && (textBoxCellId.Text == "" || cell.Key.Contains(textBoxCellId.Text)))
                    {
                        if (!towers.ContainsKey(cell.Key))
                            towers[cell.Key] = new List<string>();
                        // Each entry is the number followed by its call count on this tower.
                        towers[cell.Key].Add(row.Number + " (" + cell.Value + ")");
                    }
            foreach (KeyValuePair<string, List<string>> tower in towers)
            {
                CellSite site = cellSites[tower.Key];
                GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(site.Lat, site.Lng), GMarkerGoogleType.red_dot);
                // The tooltip lists at most the first ten numbers.
                marker.ToolTipText = site.CellId + " " + site.Address + "\n" + string.Join("\n", tower.Value.Take(10));
                // The label mode comes from checkBoxAlwaysShowLabels at the moment the marker is
                // made.
                marker.ToolTipMode = checkBoxAlwaysShowLabels.Checked ? MarkerTooltipMode.Always : MarkerTooltipMode.OnMouseOver;
                marker.Tag = site;
                towerOverlay.Markers.Add(marker);
            }
            labelResult.Text = towers.Count + " towers";
            gMapControl.ZoomAndCenterMarkers(null);
        }

        private void FindNumberFinderMap_Load(object sender, EventArgs e)
        {
            cdrDataBase_conn = Databases.Open("CdrDatabase");
            foreach (string table in Databases.CdrTables(cdrDataBase_conn))
                treeView.Nodes.Add(table, table);
        }

        // Widens the period to the dates of the checked tables.
        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // The span is recomputed from all checked tables each time, so unchecking a table can
            // also narrow it. Empty tables and tables that fail to query are skipped.
            List<string> dates = new List<string>();
            foreach (TreeNode node in treeView.Nodes)
                if (node.Checked)
                {
                    SQLiteCommand command = cdrDataBase_conn.CreateCommand();
                    command.CommandText = "SELECT MIN(CDRDATETIME), MAX(CDRDATETIME) FROM \"" + node.Text + "\"";
                    try
                    {
                        using (SQLiteDataReader reader = command.ExecuteReader())
                            if (reader.Read() && !reader.IsDBNull(0))
                                dates.AddRange(new[] { reader[0].ToString(), reader[1].ToString() });
                    }
                    catch (SQLiteException)
                    {
                    }
                }
            DateTime first, last;
            // Min and Max compare the times as strings, which follows time order for a fixed
            // sortable format. With no times found, the pickers stay as they are.
            if (dates.Count > 0 && DateTime.TryParse(dates.Min(), out first) && DateTime.TryParse(dates.Max(), out last))
            {
                dateTimePickerStartDate.Value = first.Date;
                dateTimePickerEndDate.Value = last.Date;
            }
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void buttonRun_Click(object sender, EventArgs e)
        {
            // Both ends are text compared by BETWEEN, which includes both of them.
            string start = (dateTimePickerStartDate.Value.Date + dateTimePickerStartTime.Value.TimeOfDay).ToString("yyyy-MM-dd HH:mm:ss");
            string end = (dateTimePickerEndDate.Value.Date + dateTimePickerEndTime.Value.TimeOfDay).ToString("yyyy-MM-dd HH:mm:ss");
            Dictionary<string, NumberTowers> numbers = new Dictionary<string, NumberTowers>();
            foreach (TreeNode node in treeView.Nodes)
            {
                if (!node.Checked)
                    continue;
                SQLiteCommand command = cdrDataBase_conn.CreateCommand();
                // Form1.OtherNumber supplies the expression read as the number. Table names are
                // quoted with double quotes.
                command.CommandText = "SELECT " + Form1.OtherNumber + ", CELLID FROM \"" + node.Text + "\" WHERE CDRDATETIME BETWEEN @s AND @e";
                command.Parameters.AddWithValue("@s", start);
                command.Parameters.AddWithValue("@e", end);
                try
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                        while (reader.Read())
                        {
                            // A NULL cell reads as an empty string and counts toward Calls but
                            // toward no tower.
                            string number = reader[0].ToString(), cell = reader[1].ToString();
                            NumberTowers row;
                            if (!numbers.TryGetValue(number, out row))
                                numbers[number] = row = new NumberTowers { Number = number };
                            row.Calls++;
                            if (cell != "")
                                row.Cells[cell] = (row.Cells.ContainsKey(cell) ? row.Cells[cell] : 0) + 1;
                        }
                }
                catch (SQLiteException)
                {
                    // a table without the CDR columns
                }
            }
            // The old markers are cleared before the new list appears.
            cellSites = CellSite.Load();
            towerOverlay.Markers.Clear();
            fastObjectListView.SetObjects(numbers.Values.OrderByDescending(r => r.Calls).ToList());
            // Applies the current filter boxes to the new rows straight away.
            buttonApply_Click(sender, e);
        }

        // Narrows the list to the numbers and cell ids containing the two boxes, with at least the third box's count of calls or towers.
        private void buttonApply_Click(object sender, EventArgs e)
        {
            int least;
            // A blank or non-numeric box leaves least at 0, so no row is dropped by count.
            int.TryParse(textBoxAtLeast.Text, out least);
            string number = textBoxNumber.Text, cell = textBoxCellId.Text;
            bool towers = comboBoxAtLeastOf.SelectedIndex == 1;
            fastObjectListView.ModelFilter = new ModelFilter(o =>
            {
                NumberTowers row = (NumberTowers)o;
                // Matching uses Contains, so an empty number box matches every row, and the box
                // 123 keeps 0123456.
                return row.Number.Contains(number) && (cell == "" || row.Cells.Keys.Any(k => k.Contains(cell))) && (towers ? row.Towers : row.Calls) >= least;
            });
            // Shows the rows passing the filter over all rows.
            labelStatusValue.Text = fastObjectListView.GetItemCount() + " / " + fastObjectListView.Objects.Cast<object>().Count();
            // Markers are redrawn for the selection, or for all shown numbers only when markers
            // are already on the map. Otherwise the map stays empty.
            NumberTowers chosen = fastObjectListView.SelectedObject as NumberTowers;
            if (chosen != null)
                ShowTowers(new[] { chosen });
            else if (towerOverlay.Markers.Count > 0)
                ShowTowers(ShownNumbers());
        }

        private void fastObjectListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            NumberTowers row = fastObjectListView.SelectedObject as NumberTowers;
            // Clearing the selection leaves the map as it is.
            if (row != null)
                ShowTowers(new[] { row });
        }

        private void menuItemClipboard_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(fastObjectListView); }

        private void menuItemCsv_Click(object sender, EventArgs e) { ExportData.Export(fastObjectListView, "CSV"); }

        private void menuItemExcel_Click(object sender, EventArgs e) { ExportData.Export(fastObjectListView, "Excel"); }

        private void menuItemFitMap_Click(object sender, EventArgs e)
        {
            gMapControl.ZoomAndCenterMarkers(null);
        }

        private void menuItemClearMap_Click(object sender, EventArgs e)
        {
            towerOverlay.Markers.Clear();
            labelResult.Text = "";
        }

        private void menuItemCenterMap_Click(object sender, EventArgs e)
        {
            // Centres on the mean position of the markers without changing the zoom.
            List<CellSite> sites = towerOverlay.Markers.Select(m => (CellSite)m.Tag).ToList();
            if (sites.Count > 0)
                gMapControl.Position = new PointLatLng(sites.Average(s => s.Lat), sites.Average(s => s.Lng));
        }

        private void menuItemShowAll_Click(object sender, EventArgs e)
        {
            ShowTowers(ShownNumbers());
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            // The bar's range was set to the map's zoom limits in the constructor.
            gMapControl.Zoom = trackBar.Value;
        }

        // Shows the cell of the marker nearest to the click.
        private void gMapControl_MouseClick(object sender, MouseEventArgs e)
        {
            PointLatLng point = gMapControl.FromLocalToLatLng(e.X, e.Y);
            // Nearest is judged by squared difference in degrees, not by ground distance. With no
            // markers, nothing changes.
            GMapMarker nearest = towerOverlay.Markers.OrderBy(m => Math.Pow(m.Position.Lat - point.Lat, 2) + Math.Pow(m.Position.Lng - point.Lng, 2)).FirstOrDefault();
            if (nearest == null)
                return;
            CellSite site = (CellSite)nearest.Tag;
            textBoxLatitude.Text = site.Lat.ToString();
            textBoxLongitude.Text = site.Lng.ToString();
            labelResult.Text = site.CellId + " " + site.Address;
        }

        private void FindNumberFinderMap_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FindNumberFinderMap_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cdrDataBase_conn != null)
                cdrDataBase_conn.Close();
        }
    }
}
