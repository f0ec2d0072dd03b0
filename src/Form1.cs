/*
 * Shows call-record tables in grouped list views, filters a list view by text, opens child forms
 * and switches state when the user changes tabs. The tab-change handler copies the selected tab's
 * tables into shared fields such as numberTable and towerTable. The GroupBy methods then read
 * those fields to rebuild their lists, so the fields must be set before the lists are rebuilt.
 * Child forms are opened one at a time, with the main form disabled while one is open. TimedFilter
 * applies a text filter to a list and reports the time it took in the status label.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SQLite;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Adds one column per DataTable column, in table order, and binds the table's rows as the
        /// list objects; a table with five columns gives five list columns.
        /// </summary>
        public void GroupByTower()
        {
            // Clearing comes before the null check, so when there is no tower table the list is
            // left empty instead of keeping the previous tab's columns.
            ClearList(towerGroupList);

            if (towerTable == null)
                return;

            DataColumnCollection dcc = towerTable.Columns;
            int TotalColumns = dcc.Count;

            for (int index = 0; index < TotalColumns; index++)
            {
                BrightIdeasSoftware.OLVColumn c = new BrightIdeasSoftware.OLVColumn();

                // Widths are chosen by matching the column name: the first decoded name gets 40,
                // the second gets 120, and every other column gets 200.
                if (dcc[index].ColumnName == DecodeString(20616))
                    SetColumnWidth(c, 40);
                else if (dcc[index].ColumnName == DecodeString(43270))
                    SetColumnWidth(c, 120);
                else
                    SetColumnWidth(c, 200);

                // The aspect name and the header text are both the DataTable column name, so each
                // list column is tied to the table column with the same name.
                SetAspectName(c, dcc[index].ColumnName);
                SetColumnText(c, dcc[index].ColumnName);
                SetColumnVisible(c, true);

                SetHeaderForeColor(c, ColorFromRgb(100, 150, 75));

                AddColumn(GetAllColumns(towerGroupList), c);
            }

            SetListObjects(towerGroupList, GetRows(towerTable));
        }

        /// <summary>
        /// Builds the number list the same way as GroupByTower; only the second special name
        /// differs, and it gets width 80.
        /// </summary>
        public void GroupByNumber()
        {
            ClearList(numberGroupList);

            if (numberTable == null)
                return;

            DataColumnCollection dcc = numberTable.Columns;
            int TotalColumns = dcc.Count;

            for (int index = 0; index < TotalColumns; index++)
            {
                BrightIdeasSoftware.OLVColumn c = new BrightIdeasSoftware.OLVColumn();

                if (dcc[index].ColumnName == DecodeString(20616))
                    SetColumnWidth(c, 40);
                else if (dcc[index].ColumnName == DecodeString(20600))
                    SetColumnWidth(c, 80);
                else
                    SetColumnWidth(c, 200);

                SetAspectName(c, dcc[index].ColumnName);
                SetColumnText(c, dcc[index].ColumnName);
                SetColumnVisible(c, true);

                SetHeaderForeColor(c, ColorFromRgb(100, 150, 75));

                AddColumn(GetAllColumns(numberGroupList), c);
            }

            SetListObjects(numberGroupList, GetRows(numberTable));
        }

        /// <summary>
        /// matchKind picks the match type: 1 is prefix, 2 is regex, and 0 or any other value is
        /// contains. When txt is null or empty, the filter stays null and that null is still passed
        /// to SetModelFilter.
        /// </summary>
        public void TimedFilter(BrightIdeasSoftware.ObjectListView olv, string txt, int matchKind)
        {
            BrightIdeasSoftware.TextMatchFilter filter = null;
            if (!IsNullOrEmptyString(txt))
            {
                switch (matchKind)
                {
                    // default is stacked with case 0, so an unlisted matchKind such as 7 uses the
                    // contains filter.
                    default:
                    case 0:
                        filter = ContainsFilter(olv, new string[] { txt });
                        break;
                    case 1:
                        filter = PrefixFilter(olv, new string[] { txt });
                        break;
                    case 2:
                        filter = RegexFilter(olv, new string[] { txt });
                        break;
                }
            }

            // The highlight renderer is only set when the list has no default renderer, so later
            // calls keep the renderer made with the first filter.
            if (GetDefaultRenderer(olv) == null)
                SetDefaultRenderer(olv, new BrightIdeasSoftware.HighlightTextRenderer(filter));

            // The stopwatch only times SetModelFilter, so the reported milliseconds leave out the
            // formatting of the status text.
            Stopwatch sw = new Stopwatch();
            sw.Start();
            SetModelFilter(olv, filter);
            sw.Stop();

            // When the objects don't come back as an IList, the status shows only the elapsed
            // time. Otherwise it shows the object count, the list item count and the time.
            IList viewableObjects = GetObjects(olv) as IList;
            if (viewableObjects == null)
                SetItemText(statusLabel, FormatWithOneArgument(DecodeString(2554), GetElapsedMilliseconds(sw)));
            else
                SetItemText(statusLabel, FormatWithThreeArguments(DecodeString(2592), GetCollectionCount(viewableObjects), GetListItemCount(GetListItems(olv)), GetElapsedMilliseconds(sw)));
        }

        /// <summary>
        /// Leaves without opening anything when the status check fails, the case name is null or
        /// empty, or the ported inbound table name is empty. Each of the last two shows its own
        /// message.
        /// </summary>
        private void openNetInfoMaxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!LCheckStatus())
                return;

            if (caseName == "" || caseName == null)
            {
                ShowMessage(DecodeString(70986), DecodeString(3078));
                return;
            }

            if (!StringsDiffer(portedInboundTableName, ""))
            {
                ShowMessage(DecodeString(71110), DecodeString(28990));
                return;
            }

            try
            {
                // The null check keeps at most one report open, so clicking again while it is open
                // does nothing.
                if (maxCallReport == null)
                {
                    // The main form is disabled before the report is built, which is why the catch
                    // block enables it again.
                    SetEnabled(this, false);

                    maxCallReport = new MaxCallReport();
                    SetOwner(maxCallReport, this);

                    SetReportConnection(maxCallReport, caseConnection);
                    maxCallReport.Text = DecodeString(12752);
                    SetReportMaxCallTableName(maxCallReport, cdrTableName);
                    SetReportKeyType(maxCallReport, cdrNodeName);
                    maxCallReport.OpenCaseTableList = cdrTableNames;
                    SetReportCdrConnection(maxCallReport, cdrConnection);
                    // The report's table name is the text of the selected tab.
                    SetReportTableName(maxCallReport, GetControlText(GetSelectedTab(mainTabControl)));

                    SetStartPosition(maxCallReport, FormStartPosition.CenterScreen);
                    maxCallReport.FormClosed += new FormClosedEventHandler(maxCallReport_FormClosed);//for knowing when the form has been closed

                    ShowForm(maxCallReport);
                }
            }
            catch (Exception ex)
            {
                // Setting the field back to null lets the next click try to open the report again.
                maxCallReport = null;
                SetEnabled(this, true);
                ShowMessage(ex.Message, Text);
            }
        }

        /// <summary>
        /// Same single-instance pattern as the report, but only the status check guards it.
        /// </summary>
        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LCheckStatus())
            {
                if (usersForm == null)
                {
                    SetEnabled(this, false);

                    usersForm = new Users();

                    SetOwner(usersForm, this);

                    SetStartPosition(usersForm, FormStartPosition.CenterScreen);
                    usersForm.FormClosed += new FormClosedEventHandler(usersForm_FormClosed);

                    ShowForm(usersForm);
                }
            }
        }

        private void toolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LCheckStatus())
            {
                if (toolsForm == null)
                {
                    SetEnabled(this, false);

                    toolsForm = new Tools();

                    SetOwner(toolsForm, this);

                    SetStartPosition(toolsForm, FormStartPosition.CenterScreen);
                    toolsForm.FormClosed += new FormClosedEventHandler(toolsForm_FormClosed);

                    ShowForm(toolsForm);
                }
            }
        }

        /// <summary>
        /// Looks for the open tab whose name matches the selected page and copies that tab's list
        /// view and tables into the shared fields. If the page has no text, or no entry matches,
        /// the fields keep their previous values.
        /// </summary>
        private void MainTabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabPage myTabPage = GetSelectedTab(mainTabControl);

            if (myTabPage != null && StringsDiffer(GetControlText(myTabPage), ""))
            {
                foreach (tabslist openTab in openTabs)
                {
                    if (GetTabName(openTab) == myTabPage.Name)
                    {
                        currentCallsList = GetTabListView(openTab);
                        cdrTable = GetTabCdrTable(openTab);
                        numberTable = GetTabNumberTable(openTab);
                        portedInboundTableName = GetTabPortedInboundTableName(openTab);
                        portedOutboundTableName = GetTabPortedOutboundTableName(openTab);
                        imeiTable = GetTabImeiTable(openTab);
                        towerTable = GetTabTowerTable(openTab);
                        inboundTableName = GetTabInboundTableName(openTab);
                        durationTable = GetTabDurationTable(openTab);
                        outboundTableName = GetTabOutboundTableName(openTab);
                        break;
                    }
                }
            }

            // When any tab exists, the four group lists are rebuilt from the current fields. When
            // none exists, all four lists are cleared.
            if (GetTabCount(mainTabControl) > 0)
            {
                GroupByNumber();

                GroupByTower();

                GroupByIMEI();

                GroupByDuration();
            }
            else
            {
                ClearList(imeiGroupList);

                ClearList(numberGroupList);

                ClearList(durationGroupList);

                ClearList(towerGroupList);
            }
        }
    }
}
