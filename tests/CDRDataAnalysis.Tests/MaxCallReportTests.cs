/*
 * For each test, builds a six-row CDR table of subscriber S, and optionally a copy for subscriber
 * T. It then opens MaxCallReport on that table over a CdrDatabase connection and waits for the
 * report's worker to build Maintable. The summary list contactsList is read as header=value pairs
 * per contact. Further checks cover the period, call type, top count, direction, the contact menu
 * and reset, and checked and selected tables in the report's tree. They also cover map markers
 * tagged with cell ids, the call graph, and GetCallInfo on the caller table whose name the report
 * derives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GMap.NET.WindowsForms;
using Microsoft.Glee.GraphViewerGdi;
using Xunit;
using static CDRDataAnalysis.Tests.Reach;

namespace CDRDataAnalysis.Tests
{
    public class MaxCallReportTests
    {
        /// <summary>
        /// S and T are the subscribers of the main and copied tables, and A to D are their
        /// contacts.
        /// </summary>
        const string S = "9000000000", T = "9000000009", A = "9111111111", B = "9222222222", C = "9333333333", D = "9444444444";
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets fresh table and cell names and
        /// shares no rows.
        /// </summary>
        readonly string table = "CDR_MC" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly string cell = "MC" + Guid.NewGuid().ToString("N").Substring(0, 6);

        // Pumps messages until the report's worker has built Maintable and nothing is queued.
        static void Wait(MaxCallReport report)
        {
            // DoEvents first lets queued messages that start a rebuild run. Pump then waits until
            // the worker is idle, Maintable is built and again is cleared, and the last DoEvents
            // handles what the worker's completion posted.
            Application.DoEvents();
            Pump(() => !Field<BackgroundWorker>(report, "worker").IsBusy && Field<DataTable>(report, "Maintable") != null && !Field<bool>(report, "again"));
            Application.DoEvents();
            Assert.False(Field<BackgroundWorker>(report, "worker").IsBusy);
        }

        static string[] Row(ObjectListView list, string number)
        {
            // Single throws when the number is absent or listed twice; values come out in display
            // column order, each with its column header.
            object model = list.FilteredObjects.Cast<DataRow>().Single(r => (string)r["Number"] == number);
            return list.Columns.Cast<OLVColumn>().Select(c => c.Text + "=" + c.GetStringValue(model)).ToArray();
        }

        // A small CDR table of subscriber S: A called 3 times and calling once, B and C calling once.
        MaxCallReport Open(string copy = null)
        {
            SQLiteConnection conn = Databases.Open("CdrDatabase");
            Exec(conn, "CREATE TABLE " + table + " (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, CELLID TEXT, CDRDATETIME TEXT)");
            // A has four calls with S: S called A three times (60, 30 and an SMS of 0) and A
            // called S once (45). B called once for 100, and C sent one SMS.
            Exec(conn, "INSERT INTO " + table + " VALUES ('" + S + "','" + A + "','Voice Outgoing','60','" + cell + "1','2024-01-01 10:00:00'),"
                + "('" + S + "','" + A + "','Voice Outgoing','30','" + cell + "2','2024-01-02 11:00:00'),"
                + "('" + A + "','" + S + "','Voice Incoming','45','" + cell + "1','2024-01-03 12:00:00'),"
                + "('" + S + "','" + A + "','SMS Outgoing','0','" + cell + "1','2024-01-03 13:00:00'),"
                + "('" + B + "','" + S + "','Voice Incoming','100','" + cell + "2','2024-01-05 09:00:00'),"
                + "('" + C + "','" + S + "','SMS Incoming','0','" + cell + "3','2024-02-01 08:00:00')");
            // copy: subscriber T with the voice calls of S, and T calling D
            if (copy != null)
                Exec(conn, "CREATE TABLE " + copy + " AS SELECT REPLACE(CALLINGNUMBER, '" + S + "', '" + T + "') AS CALLINGNUMBER, REPLACE(CALLEDNUMBER, '" + S + "', '" + T + "') AS CALLEDNUMBER,"
                    + " CALLTYPE, DURATION, CELLID, CDRDATETIME FROM " + table + " WHERE CALLTYPE LIKE 'Voice%';"
                    + "INSERT INTO " + copy + " VALUES ('" + T + "','" + D + "','Voice Outgoing','20','" + cell + "1','2024-01-04 10:00:00')");
            MaxCallReport report = new MaxCallReport { CdrConnection = conn, TableName = table, OpenCaseTableList = Databases.CdrTables(conn) };
            // The report replaces this name: after opening it reads MaxCall_Called_ followed by
            // the table.
            report.MaxCallTableName = table;
            report.keytype = "CDR";
            report.Show();
            Wait(report);
            return report;
        }

        [Fact]
        public void SummaryCountsCallsToAndFromAndDurationsPerContact()
        {
            using (MaxCallReport report = Open())
            {
                FastObjectListView list = Field<FastObjectListView>(report, "contactsList");
                Assert.Equal(new[] { A, B, C }, list.FilteredObjects.Cast<DataRow>().Select(r => (string)r["Number"]));
                // Traced for A: 4 calls, 3 to A and 1 from A in the third and fourth columns, and
                // 60+30+45+0 = 135 seconds; the date is the latest of A's dates.
                Assert.Equal(new[] { "Number=" + A, "Count=4", "ده به=3", "گرفتی از=1", "Duration=135", "CallType=Voice Outgoing, Voice Incoming, SMS Outgoing", "Date=2024-01-03" }, Row(list, A));
                Assert.Equal(new[] { "Number=" + B, "Count=1", "ده به=0", "گرفتی از=1", "Duration=100", "CallType=Voice Incoming", "Date=2024-01-05" }, Row(list, B));
                // The total label mentions the three contacts.
                Assert.Contains("3", Field<Label>(report, "totalLabel").Text);
            }
        }

        [Fact]
        public void ChoosingAContactFillsItsCallsMarkersAndGraph()
        {
            using (SQLiteConnection reference = Databases.Open("ReferenceDatabase"))
                Exec(reference, "INSERT INTO CELLSITE VALUES ('" + cell + "1', 28.6, 77.2, 'Delhi'), ('" + cell + "2', 19.0, 72.8, 'Mumbai')");
            using (MaxCallReport report = Open())
            {
                FastObjectListView list = Field<FastObjectListView>(report, "contactsList");
                list.SelectedObject = list.FilteredObjects.Cast<DataRow>().First();
                Click(report, "contactsList_SelectedIndexChanged");
                Assert.Equal(4, Field<FastObjectListView>(report, "callDetailsList").GetItemCount());
                GMapControl map = Field<GMapControl>(report, "cellMap");
                // A's calls used cell 1 three times and cell 2 once, giving one marker per cell
                // tagged with its id.
                Assert.Equal(new[] { cell + "1", cell + "2" }, map.Overlays.SelectMany(o => o.Markers).Select(m => (string)m.Tag).OrderBy(t => t));
                Assert.Equal(4, Field<GViewer>(report, "callGraphViewer").Graph.NodeCount);
                // The graph has four nodes, with S first.
                Assert.Equal(S, Field<GViewer>(report, "callGraphViewer").Graph.Nodes[0].Id);
            }
        }

        [Fact]
        public void PeriodAndCallTypeNarrowTheSummary()
        {
            using (MaxCallReport report = Open())
            {
                FastObjectListView list = Field<FastObjectListView>(report, "contactsList");
                Field<DateTimePicker>(report, "fromDatePicker").Value = Field<DateTimePicker>(report, "fromTimePicker").Value = new DateTime(2024, 1, 2);
                // The period runs from 2024-01-02 00:00 to 2024-01-05 08:00 on both date and time
                // pickers. It keeps A's rows of Jan 2 and Jan 3: 2 to A, 1 from A, and 30+45+0 =
                // 75 seconds. B at 09:00 on Jan 5 and C in February fall outside, leaving one
                // contact.
                Field<DateTimePicker>(report, "toDatePicker").Value = Field<DateTimePicker>(report, "toTimePicker").Value = new DateTime(2024, 1, 5, 8, 0, 0);
                Click(report, "applyButton_Click");
                Wait(report);
                Assert.Equal(new[] { "Number=" + A, "Count=3", "ده به=2", "گرفتی از=1", "Duration=75", "CallType=Voice Outgoing, Voice Incoming, SMS Outgoing", "Date=2024-01-03" }, Row(list, A));
                Assert.Equal(1, list.GetItemCount());

                Click(report, "clearButton_Click");
                Wait(report);
                Assert.Equal(3, list.GetItemCount());

                ComboBox type = Field<ComboBox>(report, "callTypeComboBox");
                // Changing the selection alone rebuilds the list; the first type containing SMS
                // leaves A and C, the two contacts with an SMS.
                type.SelectedIndex = type.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("SMS"));
                Wait(report);
                Assert.Equal(new[] { A, C }, list.FilteredObjects.Cast<DataRow>().Select(r => (string)r["Number"]));
            }
        }

        [Fact]
        public void TopCountDirectionContactMenuAndReset()
        {
            using (MaxCallReport report = Open())
            {
                FastObjectListView list = Field<FastObjectListView>(report, "contactsList");
                Field<RadioButton>(report, "customTopRadioButton").Checked = true;
                Assert.True(Field<TextBox>(report, "customTopTextBox").Visible);
                Field<TextBox>(report, "customTopTextBox").Text = "2";
                // With incoming only, A, B and C each have one call; the top 2 keeps A and B, and
                // A's count drops to 1.
                Field<CheckBox>(report, "incomingCheckBox").Checked = true;
                Wait(report);
                Assert.Equal(new[] { A, B }, list.FilteredObjects.Cast<DataRow>().Select(r => (string)r["Number"]));
                Assert.Equal("Count=1", Row(list, A)[1]);

                // Resetting undoes the top count and direction, bringing back all three contacts.
                Call(report, "resetAllOptionsLinkLabel_LinkClicked", null, null);
                Wait(report);
                Assert.Equal(3, list.GetItemCount());
                list.SelectedObject = list.FilteredObjects.Cast<DataRow>().Last();
                // Show only contact on the last row, C, leaves C alone.
                Click(report, "showOnlyContactMenuItem_Click");
                Wait(report);
                Assert.Equal(new[] { C }, list.FilteredObjects.Cast<DataRow>().Select(r => (string)r["Number"]));
            }
        }

        [Fact]
        public void CheckedTablesMakeTheRowsAndGraphButNotTheCallerTableAndChoosingOneByNameKeepsItAlone()
        {
            string copy = table + "_B";
            using (MaxCallReport report = Open(copy))
            {
                FastObjectListView list = Field<FastObjectListView>(report, "contactsList");
                TreeView tree = Field<TreeView>(report, "tablesTreeView");
                // At first only the report's own table is checked.
                Assert.Equal(new[] { table }, tree.Nodes.Cast<TreeNode>().Where(n => n.Checked).Select(n => n.Text));
                tree.Nodes[copy].Checked = true;
                Wait(report);
                // Checking the copy adds its three T-A calls to A's four, giving 7.
                Assert.Equal("Count=7", Row(list, A)[1]);
                report.GetCallInfo(B);
                // The checked copy does not reach the caller table: B's value in callInfo stays 1
                // although B also calls T.
                Assert.Equal(1L, Field<object[]>(report, "callInfo")[3]);
                list.SelectedObject = list.FilteredObjects.Cast<DataRow>().Single(r => (string)r["Number"] == D);
                Click(report, "contactsList_SelectedIndexChanged");
                // Edges run from each subscriber to each contact, labelled with their call count
                // in both directions; e.g. T>3>A comes from T calling A twice and A calling T
                // once. Selecting D, which only T reached, still shows both subscribers' edges.
                Assert.Equal(new[] { S + ">1>" + B, S + ">1>" + C, S + ">4>" + A, T + ">1>" + B, T + ">1>" + D, T + ">3>" + A },
                    Field<GViewer>(report, "callGraphViewer").Graph.Edges.Select(e => e.SourceNode.Id + ">" + e.LabelText + ">" + e.TargetNode.Id).OrderBy(e => e));

                // Selecting the copy by name makes it the only source. A, B and D remain, and C is
                // gone, because its only call was an SMS that the copy left out.
                Call(report, "tablesTreeView_AfterSelect", tree, new TreeViewEventArgs(tree.Nodes[copy], TreeViewAction.ByMouse));
                Wait(report);
                Assert.Equal(new[] { A, B, D }, list.FilteredObjects.Cast<DataRow>().Select(r => (string)r["Number"]));
            }
        }

        [Fact]
        public void ACheckedTableThatCannotBeReadIsNamedAndLeftOut()
        {
            string copy = table + "_B";
            using (MaxCallReport report = Open(copy))
            {
                Exec("CdrDatabase", "DROP TABLE " + copy);
                TreeView tree = Field<TreeView>(report, "tablesTreeView");
                // Checking the dropped table and waiting inside Act must give one message equal to
                // the report's caption.
                List<string> boxes = Act(() => { tree.Nodes[copy].Checked = true; Wait(report); });
                Assert.Equal(new[] { report.Text }, boxes);
                // The unreadable table adds nothing, so A keeps its four calls.
                Assert.Equal("Count=4", Row(Field<FastObjectListView>(report, "contactsList"), A)[1]);
            }
        }

        [Fact]
        public void GetCallInfoReadsTheCallerTable()
        {
            using (MaxCallReport report = Open())
            {
                // After opening, MaxCallTableName holds MaxCall_Called_ followed by the table, and
                // GetCallInfo fills callInfo for B from that table.
                Assert.Equal("MaxCall_Called_" + table, report.MaxCallTableName);
                report.GetCallInfo(B);
                Assert.Equal(new object[] { 1L, "Voice Incoming", 40L, 1L }, Field<object[]>(report, "callInfo"));
            }
        }
    }
}
