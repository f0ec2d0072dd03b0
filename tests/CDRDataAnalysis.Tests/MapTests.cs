/*
 * Each test instance creates its own CDR table and CELLSITE rows tagged with a random id, and
 * Dispose removes them. The CDR rows give 9000000001 five calls with two contacts over three
 * cells, and only C1 and C2 have positions. One test checks the table in FindNumberFinderMap, runs
 * it and follows the chosen contact's towers onto the map. It then covers a click near a marker,
 * the at-least filter, clearing and zoom. The others drive DumpData: Generate with a step,
 * tooltips, hiding and restoring a group, a table without CDR columns, and zoom syncing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GMap.NET;
using GMap.NET.WindowsForms;
using Xunit;
using static CDRDataAnalysis.Tests.Reach;

namespace CDRDataAnalysis.Tests
{
    // FindNumberFinderMap and DumpData: CDR rows become markers at their cells' CELLSITE positions.
    public class MapTests : IDisposable
    {
        /// <summary>
        /// Eight hex characters from a GUID suffix the table and prefix the cell ids, so each
        /// instance has its own rows.
        /// </summary>
        readonly string id = Guid.NewGuid().ToString("N").Substring(0, 8);
        string Table => "CDR_Map" + id;

        public MapTests()
        {
            Exec("CdrDatabase", "CREATE TABLE \"" + Table + "\" (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, SUBSCRIBER TEXT, CELLID TEXT, CDRDATETIME TEXT, IMEI TEXT)");
            // 9000000001 calls 8000000001 three times on C1, once on C2; 8000000002 calls it once on C3 (not located)
            string[] rows = { "9000000001,8000000001,Voice Outgoing,C1,2020-03-01 10:00:00", "9000000001,8000000001,Voice Outgoing,C1,2020-03-01 11:00:00",
                "9000000001,8000000001,Voice Outgoing,C1,2020-03-02 09:00:00", "9000000001,8000000001,Voice Outgoing,C2,2020-03-02 10:00:00", "8000000002,9000000001,Voice Incoming,C3,2020-03-03 10:00:00" };
            foreach (string r in rows)
            {
                string[] v = r.Split(',');
                // Cell ids get the id in front, e.g. the id followed by C1, matching the CELLSITE
                // rows below; duration is 10, and subscriber and IMEI are empty.
                Exec("CdrDatabase", $"INSERT INTO \"{Table}\" VALUES ('{v[0]}','{v[1]}','{v[2]}','10','','{id}{v[3]}','{v[4]}','')");
            }
            // Only C1 and C2 get positions, so calls on C3 cannot be placed.
            Exec("ReferenceDatabase", $"INSERT INTO CELLSITE VALUES ('{id}C1', 28.5, 77.1, 'North'), ('{id}C2', 28.7, 77.3, 'South')");
        }

        public void Dispose()
        {
            Exec("CdrDatabase", "DROP TABLE \"" + Table + "\"");
            // IF EXISTS is used because only one test creates this table.
            Exec("CdrDatabase", "DROP TABLE IF EXISTS \"CDR_MapBad" + id + "\"");
            Exec("ReferenceDatabase", $"DELETE FROM CELLSITE WHERE CELLID LIKE '{id}%'");
        }

        /// <summary>
        /// Collects the positions of markers in overlays whose IsVisibile flag is set, as GMap.NET
        /// spells it; hidden overlays add nothing.
        /// </summary>
        static List<PointLatLng> Shown(GMapControl map) => map.Overlays.Where(o => o.IsVisibile).SelectMany(o => o.Markers).Select(m => m.Position).ToList();

        [Fact]
        public void TowersOfTheChosenNumberBecomeMarkers()
        {
            using (FindNumberFinderMap form = new FindNumberFinderMap())
            {
                form.Show();
                TreeView tree = Field<TreeView>(form, "treeView");
                tree.Nodes[Table].Checked = true;   // AfterCheck widens the period to the table's dates
                Click(form, "buttonRun_Click");
                FastObjectListView list = Field<FastObjectListView>(form, "fastObjectListView");
                // 8000000001 reached 9000000001 on C1 and C2, and 8000000002 on C3, so both
                // numbers are listed and the status shows 2 of 2.
                Assert.Equal(new[] { "8000000001", "8000000002" }, list.FilteredObjects.Cast<FindNumberFinderMap.NumberTowers>().Select(n => n.Number).OrderBy(n => n));
                Assert.Equal("2 / 2", Field<Label>(form, "labelStatusValue").Text);

                list.SelectedObject = list.GetModelObject(0);
                Click(form, "fastObjectListView_SelectedIndexChanged");
                GMapControl map = Field<GMapControl>(form, "gMapControl");
                // The first model is 8000000001, and its four calls give one marker per cell, C1
                // and C2.
                Assert.Equal(new[] { new PointLatLng(28.5, 77.1), new PointLatLng(28.7, 77.3) }, Shown(map).OrderBy(p => p.Lat));

                // a click on the map shows the nearest marker's cell
                Point near = map.FromLatLngToLocal(new PointLatLng(28.69, 77.29));
                // The click point is the control pixel of a spot just beside C2, so the handler
                // picks the C2 marker.
                Call(form, "gMapControl_MouseClick", map, new MouseEventArgs(MouseButtons.Left, 1, near.X, near.Y, 0));
                Assert.Equal("28.7", Field<TextBox>(form, "textBoxLatitude").Text);
                Assert.StartsWith(id + "C2", Field<Label>(form, "labelResult").Text);

                // at least 2 towers: only the first number stays
                Field<TextBox>(form, "textBoxAtLeast").Text = "2";
                // At least 2 with the second option drops 8000000002, which used one cell.
                Field<ComboBox>(form, "comboBoxAtLeastOf").SelectedIndex = 1;
                Click(form, "buttonApply_Click");
                Assert.Equal("8000000001", ((FindNumberFinderMap.NumberTowers)list.GetModelObject(0)).Number);
                Assert.Equal(1, list.GetItemCount());

                Click(form, "menuItemClearMap_Click");
                Assert.Empty(Shown(map));

                TrackBar track = Field<TrackBar>(form, "trackBar");
                track.Value = 12;
                // Setting Value does not raise Scroll, so the handler is called to apply the zoom.
                Click(form, "trackBar_Scroll");
                Assert.Equal(12, map.Zoom);
            }
        }

        [Fact]
        public void GenerateMakesOneSteppedPushpinPerCallAndVisibleHidesThem()
        {
            using (DumpData form = new DumpData())
            {
                form.Show();
                Field<ComboBox>(form, "msisdnCmb").SelectedItem = "9000000001";
                Field<ComboBox>(form, "groupCmb").SelectedItem = Table;
                // The step takes every third of 9000000001's five calls, counting from the first.
                Field<TextBox>(form, "exportStepTxt").Text = "3";
                Click(form, "dataBtn_Click");
                GMapControl map = Field<GMapControl>(form, "formaterMap");
                // calls 1 and 4 are taken
                Assert.Equal(new[] { new PointLatLng(28.5, 77.1), new PointLatLng(28.7, 77.3) }, Shown(map));
                Assert.Equal("2 objects", Field<Label>(form, "progressLbl").Text);

                Field<TextBox>(form, "senderCutTxt").Text = "4";
                // A cut of 4 shortens the other number in the tooltip to four digits, so
                // 8000000001 shows as 8000 followed by a line break, without another Generate.
                Assert.StartsWith("8000\n", map.Overlays[0].Markers[0].ToolTipText);

                FastObjectListView view = Field<FastObjectListView>(form, "formaterView");
                // The group row's third column reads 3, the step entered.
                Assert.Equal("3", view.AllColumns[2].GetStringValue(view.GetModelObject(0)));
                view.SelectedObject = view.GetModelObject(0);
                // Double-clicking the group hides its markers and sets its fourth column to False;
                // restoring shows both markers again.
                Click(form, "formaterView_DoubleClick");
                Assert.Empty(Shown(map));
                Assert.Equal("False", view.AllColumns[3].GetStringValue(view.GetModelObject(0)));
                Click(form, "restoreBtn_Click");
                Assert.Equal(2, Shown(map).Count);
            }
        }

        // Generate on a group table without the CDR columns names it in a message and adds no group.
        [Fact]
        public void GenerateOnATableWithoutTheCdrColumnsTellsTheUser()
        {
            // The table has only a NOTE column and none of the CDR columns Generate reads.
            Exec("CdrDatabase", "CREATE TABLE \"CDR_MapBad" + id + "\" (NOTE TEXT)");
            using (DumpData form = new DumpData())
            {
                form.Show();
                Field<ComboBox>(form, "msisdnCmb").SelectedItem = "9000000001";
                Field<ComboBox>(form, "groupCmb").SelectedItem = "CDR_MapBad" + id;
                // The message Act reports equals the form's caption, and no group is added.
                Assert.Equal(new[] { form.Text }, Act(() => Click(form, "dataBtn_Click")));
                Assert.Empty(Field<FastObjectListView>(form, "formaterView").Objects.Cast<object>());
            }
        }

        [Fact]
        public void TrackBarAndMapZoomFollowEachOther()
        {
            using (DumpData form = new DumpData())
            {
                form.Show();
                TrackBar track = Field<TrackBar>(form, "zoomTr");
                GMapControl map = Field<GMapControl>(form, "formaterMap");
                track.Value = 14;
                // No handler is called here, so setting either control's value must carry over to
                // the other on its own.
                Assert.Equal(14, map.Zoom);
                map.Zoom = 5;
                Assert.Equal(5, track.Value);
            }
        }
    }
}
