using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CDRDataAnalysis;
using GMap.NET;
using GMap.NET.WindowsForms;
using Xunit;

namespace CDRDataAnalysis.Tests
{
    // FindNumberFinderMap and DumpData: CDR rows become markers at their cells' CELLSITE positions.
    public class MapTests : IDisposable
    {
        readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        string Table => "CDR_Map" + id;

        public MapTests()
        {
            Exec("CdrDatabase", "CREATE TABLE \"" + Table + "\" (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, SUBSCRIBER TEXT, CELLID TEXT, CDRDATETIME TEXT, IMEI TEXT)");
            // 9000000001 calls 8000000001 three times on C1, once on C2; 8000000002 once on C3 (not located)
            string[] rows = { "8000000001,C1,2020-03-01 10:00:00", "8000000001,C1,2020-03-01 11:00:00", "8000000001,C1,2020-03-02 09:00:00", "8000000001,C2,2020-03-02 10:00:00", "8000000002,C3,2020-03-03 10:00:00" };
            foreach (string r in rows)
            {
                string[] v = r.Split(',');
                Exec("CdrDatabase", $"INSERT INTO \"{Table}\" VALUES ('9000000001','{v[0]}','Voice Outgoing','10','','{id}{v[1]}','{v[2]}','')");
            }
            Exec("ReferenceDatabase", $"INSERT INTO CELLSITE VALUES ('{id}C1', 28.5, 77.1, 'North'), ('{id}C2', 28.7, 77.3, 'South')");
        }

        public void Dispose()
        {
            Exec("CdrDatabase", "DROP TABLE \"" + Table + "\"");
            Exec("ReferenceDatabase", $"DELETE FROM CELLSITE WHERE CELLID LIKE '{id}%'");
        }

        static void Exec(string db, string sql)
        {
            using (SQLiteConnection conn = Databases.Open(db))
            {
                SQLiteCommand command = conn.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static void Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        static List<PointLatLng> Shown(GMapControl map) => map.Overlays.Where(o => o.IsVisibile).SelectMany(o => o.Markers).Select(m => m.Position).ToList();

        [Fact]
        public void TowersOfTheChosenNumberBecomeMarkers()
        {
            using (FindNumberFinderMap form = new FindNumberFinderMap())
            {
                form.Show();
                TreeView tree = Get<TreeView>(form, "treeView");
                tree.Nodes[Table].Checked = true;   // AfterCheck widens the period to the table's dates
                Call(form, "buttonRun_Click", null, EventArgs.Empty);
                FastObjectListView list = Get<FastObjectListView>(form, "fastObjectListView");
                Assert.Equal(2, list.GetItemCount());
                Assert.Equal("2 / 2", Get<Label>(form, "labelStatusValue").Text);

                list.SelectedObject = list.GetModelObject(0);
                Call(form, "fastObjectListView_SelectedIndexChanged", null, EventArgs.Empty);
                GMapControl map = Get<GMapControl>(form, "gMapControl");
                Assert.Equal(new[] { new PointLatLng(28.5, 77.1), new PointLatLng(28.7, 77.3) }, Shown(map).OrderBy(p => p.Lat));

                // a click on the map shows the nearest marker's cell
                Point near = map.FromLatLngToLocal(new PointLatLng(28.69, 77.29));
                Call(form, "gMapControl_MouseClick", map, new MouseEventArgs(MouseButtons.Left, 1, near.X, near.Y, 0));
                Assert.Equal("28.7", Get<TextBox>(form, "textBoxValue1").Text);
                Assert.StartsWith(id + "C2", Get<Label>(form, "labelResult").Text);

                // at least 2 towers: only the first number stays
                Get<TextBox>(form, "textBoxOption3").Text = "2";
                Get<ComboBox>(form, "comboBoxOption").SelectedIndex = 1;
                Call(form, "buttonApply_Click", null, EventArgs.Empty);
                Assert.Equal("8000000001", ((FindNumberFinderMap.NumberTowers)list.GetModelObject(0)).Number);
                Assert.Equal(1, list.GetItemCount());

                Call(form, "menuItem3_Click", null, EventArgs.Empty);
                Assert.Empty(Shown(map));

                TrackBar track = Get<TrackBar>(form, "trackBar");
                track.Value = 12;
                Call(form, "trackBar_Scroll", null, EventArgs.Empty);
                Assert.Equal(12, map.Zoom);
            }
        }

        [Fact]
        public void GenerateMakesOneSteppedPushpinPerCallAndVisibleHidesThem()
        {
            using (DumpData form = new DumpData())
            {
                form.Show();
                Get<ComboBox>(form, "msisdnCmb").SelectedItem = "9000000001";
                Get<ComboBox>(form, "groupCmb").SelectedItem = Table;
                Get<TextBox>(form, "exportStepTxt").Text = "3";
                Call(form, "dataBtn_Click", null, EventArgs.Empty);
                GMapControl map = Get<GMapControl>(form, "formaterMap");
                // calls 1 and 4 are taken
                Assert.Equal(new[] { new PointLatLng(28.5, 77.1), new PointLatLng(28.7, 77.3) }, Shown(map));
                Assert.Equal("2 objects", Get<Label>(form, "progressLbl").Text);

                Get<TextBox>(form, "senderCutTxt").Text = "4";
                Assert.StartsWith("8000\n", map.Overlays[0].Markers[0].ToolTipText);

                FastObjectListView view = Get<FastObjectListView>(form, "formaterView");
                Assert.Equal("3", view.AllColumns[2].GetStringValue(view.GetModelObject(0)));
                view.SelectedObject = view.GetModelObject(0);
                Call(form, "formaterView_DoubleClick", null, EventArgs.Empty);
                Assert.Empty(Shown(map));
                Assert.Equal("False", view.AllColumns[3].GetStringValue(view.GetModelObject(0)));
                Call(form, "restoreBtn_Click", null, EventArgs.Empty);
                Assert.Equal(2, Shown(map).Count);
            }
        }

        [Fact]
        public void TrackBarAndMapZoomFollowEachOther()
        {
            using (DumpData form = new DumpData())
            {
                form.Show();
                TrackBar track = Get<TrackBar>(form, "zoomTr");
                GMapControl map = Get<GMapControl>(form, "formaterMap");
                track.Value = 14;
                Assert.Equal(14, map.Zoom);
                map.Zoom = 5;
                Assert.Equal(5, track.Value);
            }
        }
    }
}
