/*
 * Drives the main window Form1 through its private handlers and controls, which the Reach helpers
 * reach by name. Each test first writes two freshly named CDR tables to CdrDatabase and then shows
 * a new Form1. Its table tree then lists them under CDR, and under prefixed names in report
 * parents such as INBOUND or PORTED OUTBOUND. Double-clicking a CDR node opens the table in a tab,
 * and that tab feeds the call list, the grouped lists, the filter and the status. A report node or
 * a menu item opens a MaxCallReport or Users window, and Form1 stays disabled while that window is
 * open. The strings Act returns are compared with the messages each failed open should show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static CDRDataAnalysis.Tests.Reach;

namespace CDRDataAnalysis.Tests
{
    public class Form1Tests
    {
        // Two small CDR tables: <name> (3 calls) and <name>B (1 call).
        static string MakeTables()
        {
            // Eight hex characters from a new GUID keep each test's tables apart in the shared
            // database, e.g. CDR_F1 followed by 3fa2b9c1; the second table is the same name with B
            // appended.
            string name = "CDR_F1" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string cols = " (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, SUBSCRIBER TEXT, CELLID TEXT, CDRDATETIME TEXT, IMEI TEXT, FILENAME TEXT, FILEKEY TEXT, CIRCLEKEY TEXT, CIRCLE TEXT);";
            // One Exec runs all four statements, since cols ends with a semicolon. The main
            // table's rows give grouping clear winners: 9111111111, C1 and IMEI1 each appear twice
            // against one other value, and the durations 30, 60 and 0 all differ.
            Exec("CdrDatabase", "CREATE TABLE " + name + cols + "CREATE TABLE " + name + "B" + cols +
                "INSERT INTO " + name + " VALUES ('9000000001','9111111111','Voice Outgoing','30','S','C1','2024-01-01 10:00:00','IMEI1','f','k','ck','c')," +
                "('9222222222','9000000001','Voice Incoming','60','S','C2','2024-01-01 11:00:00','IMEI1','f','k','ck','c')," +
                "('9000000001','9111111111','SMS Outgoing','0','S','C1','2024-01-01 12:00:00','IMEI2','f','k','ck','c');" +
                "INSERT INTO " + name + "B VALUES ('9000000005','9333333333','Voice Outgoing','15','S','C9','2024-01-02 10:00:00','IMEI9','f','k','ck','c');");
            return name;
        }

        static Form1 NewForm()
        {
            // A Windows Forms synchronization context on the test thread lets work posted back to
            // SynchronizationContext.Current, such as BackgroundWorker completion events, run on
            // this thread when messages are pumped.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var form = new Form1();
            // Show raises Load, and the tests read the table tree right after this returns, so
            // tables must exist before NewForm is called.
            form.Show();
            return form;
        }

        // Double-clicks a tree node as the user does.
        static List<string> DoubleClick(Form1 form, string parent, string node)
        {
            // Nodes are looked up by key, so parent and node must be the names Form1 gives them;
            // an unknown key yields null and the lookup throws.
            TreeNode n = Field<TreeView>(form, "tablesTreeView").Nodes[parent].Nodes[node];
            // The handler is called directly with a left-button, two-click event, inside Act, so
            // its result can be compared with what a double-click should produce.
            return Act(() => Call(form, "tablesTreeView_NodeMouseDoubleClick", form, new TreeNodeMouseClickEventArgs(n, MouseButtons.Left, 2, 0, 0)));
        }

        static TabControl Tabs(Form1 form) { return Field<TabControl>(form, "mainTabControl"); }

        static void Open(Form1 form, string table)
        {
            // Opening a table must give exactly "CDR" from Act. The new tab may not exist yet when
            // the handler returns, so this pumps until the tab count has grown.
            int tabs = Tabs(form).TabCount;
            Assert.Equal(new[] { "CDR" }, DoubleClick(form, "CDR", table));
            Pump(() => Tabs(form).TabCount > tabs);
        }

        static string First(Form1 form, string list)
        {
            var olv = Field<FastObjectListView>(form, list);
            // Gives the item count and the first model's values joined by commas; e.g. "2:C1,2"
            // means two groups, the first being C1 with 2. The list's models must be DataRows, and
            // the list must hold at least one item.
            return olv.GetItemCount() + ":" + string.Join(",", ((DataRow)olv.GetModelObject(0)).ItemArray);
        }

        [Fact]
        public void MainWindowIsUpWithDatabasesAndTree()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                Assert.True(form.Visible);
                TreeView tree = Field<TreeView>(form, "tablesTreeView");
                // Tables made before the form was shown appear under CDR, and under the report
                // parents with a prefix made from the parent's name without spaces.
                Assert.NotNull(tree.Nodes["CDR"].Nodes[table + "B"]);
                Assert.NotNull(tree.Nodes["PORTED OUTBOUND"].Nodes["PORTEDOUTBOUND_" + table]);
            }
        }

        [Fact]
        public void TableOpensInATabOnce()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                Open(form, table);
                Assert.Equal(table, Tabs(form).SelectedTab.Text);
                // The main table's three rows fill the call list.
                Assert.Equal(3, Field<FastObjectListView>(form, "currentCallsList").GetItemCount());
                // A second double-click on an open table produces nothing from Act and adds no
                // tab.
                Assert.Empty(DoubleClick(form, "CDR", table));
                Assert.Equal(1, Tabs(form).TabCount);
            }
        }

        [Fact]
        public void GroupedListsCountTheTabsCallsAndClearWithNoTab()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                Open(form, table);
                Assert.Equal(Text(20600), Field<FastObjectListView>(form, "numberGroupList").AllColumns[0].Text);
                // The contacts of 9000000001 are 9111111111 twice and 9222222222 once, hence two
                // groups with 9111111111 and its count of 2 first; towers and IMEIs split 2 to 1
                // the same way.
                Assert.Equal("2:9111111111,2", First(form, "numberGroupList"));
                Assert.Equal("2:C1,2", First(form, "towerGroupList"));
                Assert.Equal("2:IMEI1,2", First(form, "imeiGroupList"));
                // Each of the three distinct durations forms its own group.
                Assert.Equal(3, Field<FastObjectListView>(form, "durationGroupList").GetItemCount());
                Open(form, table + "B");
                // The B table's single row now drives the grouped lists.
                Assert.Equal("1:C9,1", First(form, "towerGroupList"));
                // The grouped lists follow the selected tab: going back to the first tab shows the
                // main table's groups again.
                Tabs(form).SelectedIndex = 0;
                Assert.Equal("2:C1,2", First(form, "towerGroupList"));
                Tabs(form).TabPages.Clear();
                // The handler is called after the pages are cleared, to check that with no tab
                // selected every grouped list is emptied.
                Call(form, "MainTabPage_SelectedIndexChanged", form, EventArgs.Empty);
                foreach (string list in new[] { "numberGroupList", "towerGroupList", "imeiGroupList", "durationGroupList" })
                    Assert.Equal(0, Field<FastObjectListView>(form, list).GetItemCount());
            }
        }

        [Fact]
        public void FilterNarrowsTheListAndStatusSaysSo()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                Open(form, table);
                var olv = Field<FastObjectListView>(form, "currentCallsList");
                // The filter applies as the text changes, with no button; only the second row
                // holds 9222.
                Field<TextBox>(form, "filterTextBox").Text = "9222";
                Assert.Equal(1, olv.GetItemCount());
                // Regex.Escape turns "{" into "\{" but leaves "}", so each placeholder appears as
                // \{0}. The total 3 and the shown 1 go in literally, and the third value, which
                // the test cannot fix, is matched by \d+.
                string pattern = Regex.Escape(Text(2592)).Replace(@"\{0}", "3").Replace(@"\{1}", "1").Replace(@"\{2}", @"\d+");
                Assert.Matches("^" + pattern + "$", Field<ToolStripStatusLabel>(form, "statusLabel").Text);
                Field<ComboBox>(form, "filterComboBox").SelectedIndex = 2;
                // With the filter combo on its third option the text acts as a regular expression.
                // Out.*ing$ matches Voice Outgoing and SMS Outgoing but not Voice Incoming, so two
                // rows remain.
                Field<TextBox>(form, "filterTextBox").Text = "Out.*ing$";
                Assert.Equal(2, olv.GetItemCount());
            }
        }

        [Fact]
        public void MaxCallReportOpensOnceAndForm1IsEnabledAfterItCloses()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                Open(form, table);
                // The menu opens a report on the selected tab's table and disables Form1 while the
                // report is open.
                Act(() => Call(form, "openNetInfoMaxToolStripMenuItem_Click", form, EventArgs.Empty));
                var report = Field<MaxCallReport>(form, "maxCallReport");
                Assert.NotNull(report);
                Assert.Equal(table, report.TableName);
                Assert.False(form.Enabled);
                // A second menu click while the report is open keeps the same instance.
                Act(() => Call(form, "openNetInfoMaxToolStripMenuItem_Click", form, EventArgs.Empty));
                Assert.Same(report, Field<MaxCallReport>(form, "maxCallReport"));
                // Closing the report re-enables Form1 and clears the field, so the next open
                // builds a new report.
                report.Close();
                Assert.True(form.Enabled);
                Assert.Null(Field<MaxCallReport>(form, "maxCallReport"));

                // A double-click on an INBOUND node opens the report directly, titled INBOUND and
                // holding the table's three rows.
                DoubleClick(form, "INBOUND", "INBOUND_" + table);
                report = Field<MaxCallReport>(form, "maxCallReport");
                Assert.Equal("INBOUND", report.Text);
                Assert.Equal(3, report.CdrTable.Rows.Count);
                report.Close();
                Assert.True(form.Enabled);
            }
        }

        [Fact]
        public void NoTableOrNoCaseShowsItsMessageAndAFailedOpenBlocksNoLaterOne()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                Action menu = () => Call(form, "openNetInfoMaxToolStripMenuItem_Click", form, EventArgs.Empty);
                // With no tab open, the menu gives one message and opens nothing.
                Assert.Equal(new[] { Text(28990) }, Act(menu));

                // A PORTED INBOUND report leaves its table chosen; with no tab open the menu's open then fails and says so.
                DoubleClick(form, "PORTED INBOUND", "PORTEDINBOUND_" + table);
                Field<MaxCallReport>(form, "maxCallReport").Close();
                // The message Act reports equals Form1's caption, and no report and no disabled
                // Form1 are left behind.
                Assert.Equal(new[] { form.Text }, Act(menu));
                Assert.Null(Field<MaxCallReport>(form, "maxCallReport"));
                Assert.True(form.Enabled);
                // Once a tab is open, the same menu opens a report again, so the failed open left
                // nothing blocking.
                Open(form, table);
                Act(menu);
                Field<MaxCallReport>(form, "maxCallReport").Close();

                // caseName is private, so reflection sets it; after that the menu gives another
                // message and again opens nothing.
                typeof(Form1).GetField("caseName", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "");
                Assert.Equal(new[] { Text(3078) }, Act(menu));
                Assert.Null(Field<MaxCallReport>(form, "maxCallReport"));
                Assert.True(form.Enabled);
            }
        }

        [Fact]
        public void AnUnreadableTableOpensNoReportAndSaysSo()
        {
            string table = MakeTables();
            using (Form1 form = NewForm())
            {
                // A report is opened and closed first, so the failures below follow a successful
                // open.
                DoubleClick(form, "INBOUND", "INBOUND_" + table);
                Field<MaxCallReport>(form, "maxCallReport").Close();
                // The B table is dropped after the tree was filled, so its nodes remain while the
                // table can no longer be read.
                Exec("CdrDatabase", "DROP TABLE " + table + "B");
                foreach (string parent in new[] { "INBOUND", "OUTBOUND", "PORTED INBOUND", "PORTED OUTBOUND" })
                {
                    // Node keys drop the spaces from the parent's name, e.g. PORTED INBOUND gives
                    // PORTEDINBOUND_ followed by the table name.
                    Assert.Equal(new[] { form.Text }, DoubleClick(form, parent, parent.Replace(" ", "") + "_" + table + "B"));
                    Assert.Null(Field<MaxCallReport>(form, "maxCallReport"));
                    Assert.True(form.Enabled);
                }
            }
        }

        [Fact]
        public void UsersOpensAndForm1IsEnabledAfterItCloses()
        {
            using (Form1 form = NewForm())
            {
                // The Users window keeps Form1 disabled while open; closing it re-enables Form1
                // and clears the field.
                Call(form, "userToolStripMenuItem_Click", form, EventArgs.Empty);
                Users users = Field<Users>(form, "usersForm");
                Assert.False(form.Enabled);
                users.Close();
                Assert.True(form.Enabled);
                Assert.Null(Field<Users>(form, "usersForm"));
            }
        }
    }
}
