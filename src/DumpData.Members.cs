using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using SkinFramework;

namespace CDRDataAnalysis
{
	public partial class DumpData : Form
	{
		// A row of formaterView: the pushpins of one MSISDN in one group (CDR table).
		public class PushPinGroup
		{
			/// <summary>
			/// msisdn + " " + table; the key in groups and also the overlay id used for zooming.
			/// </summary>
			public string Name { get; set; }
			/// <summary>
			/// Cut is the number of characters of the called number shown in a tooltip; every
			/// Step-th call gets a marker.
			/// </summary>
			public int Cut { get; set; }
			public int Step { get; set; }
			public bool On { get; set; }
			public GMapOverlay Overlay;
		}

		private IContainer components;
		private SplitContainer mainPanel;
		private ComboBox configureAndTypeCmb;
		private FastObjectListView formaterView;
		private OLVColumn nameColumn;
		private OLVColumn cutColumn;
		private OLVColumn stepColumn;
		private OLVColumn visibleColumn;
		private ContextMenuStrip contextMenuStrip1;
		private ToolStripMenuItem removeMarkerToolStripMenuItem;
		private ToolStripMenuItem restoreToolStripMenuItem;
		private ToolStripMenuItem fitInMapToolStripMenuItem;
		private ToolStripMenuItem centerToolStripMenuItem;
		private Button restoreBtn;
		private TextBox senderCutTxt;
		private Label carrierLbl;
		private Label senderCutLbl;
		private Label exportStepLbl;
		private TextBox serverTxt;
		private TextBox exportStepTxt;
		private LinkLabel serverLbl;
		private LinkLabel msisdnLbl;
		private ComboBox groupCmb;
		private ComboBox msisdnCmb;
		private TrackBar zoomTr;
		private GMapControl formaterMap;
		private Label progressLbl;
		private Button dataBtn;
		private SkinningManager skinningManager;
		private SQLiteConnection cdrDataBase_conn;
		private readonly List<PushPinGroup> groups = new List<PushPinGroup>();

		public DumpData()
		{
			this.InitializeComponent();
			this.zoomTr.Minimum = this.formaterMap.MinZoom;
			this.zoomTr.Maximum = this.formaterMap.MaxZoom;
			this.zoomTr.Value = (int)this.formaterMap.Zoom;
			this.formaterView.DoubleClick += new EventHandler(this.formaterView_DoubleClick);
			base.FormClosed += delegate
			{
				if (this.cdrDataBase_conn != null)
				{
					this.cdrDataBase_conn.Close();
				}
			};
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private static int Number(string text, int otherwise)
		{
			int value;
			// Text that is not a number, or is not positive, gives the fallback, so Step is never
			// 0 in the modulo of dataBtn_Click.
			return (int.TryParse(text, out value) && value > 0) ? value : otherwise;
		}

		private static string CutText(string text, int cut)
		{
			return (text.Length > cut) ? text.Substring(0, cut) : text;
		}

		private static void ShowTip(GMapMarker marker, int cut)
		{
			// Set in dataBtn_Click: the called number, then the time, call type and cell lines.
			string[] tag = (string[])marker.Tag;
			marker.ToolTipText = CutText(tag[0], cut) + "\n" + tag[1];
		}

		private List<PushPinGroup> Chosen()
		{
			return this.formaterView.SelectedObjects.Cast<PushPinGroup>().ToList();
		}

		private void ShowGroups()
		{
			this.formaterView.SetObjects(this.groups);
			// Only markers of visible groups are counted.
			this.progressLbl.Text = this.groups.Where(g => g.On).Sum(g => g.Overlay.Markers.Count) + " objects";
		}

		private void SetVisible(IEnumerable<PushPinGroup> list, bool? on)
		{
			foreach (PushPinGroup group in list)
			{
				// null toggles each group; true or false sets them all.
				group.On = on ?? !group.On;
				group.Overlay.IsVisibile = group.On;
			}
			this.ShowGroups();
		}

		private void DumpData_Load(object sender, EventArgs e)
		{
			this.cdrDataBase_conn = Databases.Open("CdrDatabase");
			List<string> tables = Databases.CdrTables(this.cdrDataBase_conn);
			SortedSet<string> numbers = new SortedSet<string>();
			foreach (string table in tables)
			{
				SQLiteCommand command = this.cdrDataBase_conn.CreateCommand();
				command.CommandText = "SELECT DISTINCT CALLINGNUMBER FROM \"" + table + "\" WHERE CALLINGNUMBER <> ''";
				try
				{
					using (SQLiteDataReader reader = command.ExecuteReader())
					{
						while (reader.Read())
						{
							// The SortedSet drops numbers found in several tables and sorts them.
							numbers.Add(reader[0].ToString());
						}
					}
				}
				catch (SQLiteException)
				{
					// a table without the CDR columns
				}
			}
			this.msisdnCmb.Items.AddRange(numbers.ToArray());
			this.groupCmb.Items.AddRange(tables.ToArray());
			if (this.msisdnCmb.Items.Count > 0)
			{
				this.msisdnCmb.SelectedIndex = 0;
			}
			if (this.groupCmb.Items.Count > 0)
			{
				this.groupCmb.SelectedIndex = 0;
			}
			this.ShowGroups();
		}

		private void dataBtn_Click(object sender, EventArgs e)
		{
			string msisdn = this.msisdnCmb.Text;
			string table = this.groupCmb.Text;
			if (msisdn == "" || table == "")
			{
				return;
			}
			PushPinGroup group = new PushPinGroup { Name = msisdn + " " + table, Cut = Number(this.senderCutTxt.Text, 18), Step = Number(this.exportStepTxt.Text, 1), On = true };
			group.Overlay = new GMapOverlay(group.Name);
			// Calls whose cell id is missing from this map get no marker.
			Dictionary<string, CellSite> cells = CellSite.Load();
			SQLiteCommand command = this.cdrDataBase_conn.CreateCommand();
			command.CommandText = "SELECT CALLEDNUMBER, CDRDATETIME, CELLID, CALLTYPE FROM \"" + table + "\" WHERE CALLINGNUMBER = @n ORDER BY CDRDATETIME";
			command.Parameters.AddWithValue("@n", msisdn);
			int call = 0;
			CellSite cell;
			try
			{
				using (SQLiteDataReader reader = command.ExecuteReader())
				{
					while (reader.Read())
					{
						// Every row counts towards Step, whether or not its cell is known. With
						// Step 3, rows 0, 3, 6… are candidates, and only those with a known cell
						// are marked.
						if (call++ % group.Step == 0 && cells.TryGetValue(reader["CELLID"].ToString(), out cell))
						{
							GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(cell.Lat, cell.Lng), GMarkerGoogleType.red_pushpin);
							marker.Tag = new string[] { reader["CALLEDNUMBER"].ToString(), reader["CDRDATETIME"] + " " + reader["CALLTYPE"] + "\n" + cell.CellId + " " + cell.Address };
							ShowTip(marker, group.Cut);
							group.Overlay.Markers.Add(marker);
						}
					}
				}
			}
			catch (SQLiteException ex)
			{
				// a table without the CDR columns
				MessageBox.Show(table + "\n" + ex.Message, this.Text);
				return;
			}
			// Reading the same number and table again replaces the old group and its overlay.
			PushPinGroup old = this.groups.Find(g => g.Name == group.Name);
			if (old != null)
			{
				this.groups.Remove(old);
				this.formaterMap.Overlays.Remove(old.Overlay);
			}
			this.groups.Add(group);
			this.formaterMap.Overlays.Add(group.Overlay);
			this.formaterMap.ZoomAndCenterMarkers(group.Name);
			this.ShowGroups();
		}

		private void formaterView_DoubleClick(object sender, EventArgs e)
		{
			this.SetVisible(this.Chosen(), null);
		}

		private void senderCutTxt_TextChanged(object sender, EventArgs e)
		{
			int cut = Number(this.senderCutTxt.Text, 18);
			foreach (PushPinGroup group in this.groups)
			{
				group.Cut = cut;
				foreach (GMapMarker marker in group.Overlay.Markers)
				{
					ShowTip(marker, cut);
				}
			}
			this.formaterMap.Invalidate();
			this.ShowGroups();
		}

		private void restoreToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.SetVisible(this.Chosen(), true);
		}

		private void fitInMapToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (PushPinGroup group in this.Chosen())
			{
				this.formaterMap.ZoomAndCenterMarkers(group.Name);
			}
		}

		private void centerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			List<GMapMarker> markers = this.Chosen().SelectMany(g => g.Overlay.Markers).ToList();
			if (markers.Count > 0)
			{
				this.formaterMap.Position = new PointLatLng(markers.Average(m => m.Position.Lat), markers.Average(m => m.Position.Lng));
			}
		}

		private void restoreBtn_Click(object sender, EventArgs e)
		{
			this.SetVisible(this.groups, true);
			// A null overlay id fits the map to the markers of all overlays.
			this.formaterMap.ZoomAndCenterMarkers(null);
		}

		private void zoomTr_ValueChanged(object sender, EventArgs e)
		{
			this.formaterMap.Zoom = this.zoomTr.Value;
		}

		private void formaterMap_OnMapZoomChanged()
		{
			// Setting TrackBar.Value outside Minimum..Maximum throws, and the map zoom can be
			// fractional, so it is rounded and clamped.
			this.zoomTr.Value = Math.Max(this.zoomTr.Minimum, Math.Min(this.zoomTr.Maximum, (int)Math.Round(this.formaterMap.Zoom)));
		}
	}
}
