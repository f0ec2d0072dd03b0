/*
 * Shows a finished call report and looks up call details for one number. When the background load
 * completes, each column of Maintable becomes a list column with a width chosen by name, and the
 * rows are bound as the list's objects. GetCallInfo reads one number's rows from a caller table
 * named after MaxCallTableName and copies the values into the shared callInfo array.
 */
using BrightIdeasSoftware;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class MaxCallReport : Form
    {
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            totalLabel.Text = "کل: " + Maintable.Rows.Count.ToString();
            DataColumnCollection columns = Maintable.Columns;
            int count = columns.Count;
            // Clearing first stops a repeated run from stacking a second set of columns on top of
            // the old ones.
            contactsList.Clear();
            callDetailsList.Clear();
            contactsList.ContextMenuStrip = contactsContextMenu;
            for (int i = 0; i < count; i++)
            {
                OLVColumn oLVColumn = new OLVColumn();
                // Widths by column name are Count 40, Date 80, the two Persian-named columns 120,
                // CallType and Duration 200, and any other column 60.
                if (columns[i].ToString() == "Count")
                {
                    oLVColumn.Width = 40;
                }
                else if (columns[i].ToString() == "Date")
                {
                    oLVColumn.Width = 80;
                }
                else if (columns[i].ToString() == "ده به")
                {
                    oLVColumn.Width = 120;
                }
                else if (columns[i].ToString() == "گرفتی از")
                {
                    oLVColumn.Width = 120;
                }
                else if (columns[i].ToString() == "CallType")
                {
                    oLVColumn.Width = 200;
                }
                else if (columns[i].ToString() == "Duration")
                {
                    oLVColumn.Width = 200;
                }
                else
                {
                    oLVColumn.Width = 60;
                }

                oLVColumn.AspectName = columns[i].ToString();
                oLVColumn.Text = columns[i].ToString();
                oLVColumn.IsVisible = true;
                contactsList.AllColumns.Add(oLVColumn);
            }
            contactsList.RebuildColumns();

            // Only keytype "0" turns grouping and alternating colours off; any other value leaves
            // them as they are.
            if (keytype == "0")
            {
                contactsList.ShowGroups = false;
                contactsList.UseAlternatingBackColors = false;
            }

            contactsList.SetObjects(Maintable.Rows);
        }

        public void GetCallInfo(string number)
        {
            try
            {
                DataTable dataTable = new DataTable();
                // A table named "MaxCalled_x" becomes "MaxCaller_x". The table name is joined into
                // the SQL, while the number is passed as a parameter.
                string callerTableName = MaxCallTableName.Replace("Called", "Caller");
                sqlCommand = cdrDataBase_conn.CreateCommand();
                sqlCommand.CommandText = "SELECT CallType,minute,sec,Count FROM " + callerTableName + " WHERE Number Like @number";
                sqlCommand.Parameters.AddWithValue("@number", number);
                SQLiteDataReader sQLiteDataReader = sqlCommand.ExecuteReader();
                dataTable.Load(sQLiteDataReader);
                // Each row overwrites the same slots (0 minute, 1 CallType, 2 sec, 3 Count), so
                // only the last match remains. If no row matches, callInfo keeps its earlier
                // values.
                foreach (DataRow item in dataTable.Rows)
                {
                    callInfo[1] = item["CallType"];
                    callInfo[3] = item["Count"];
                    callInfo[0] = item["minute"];
                    callInfo[2] = item["sec"];
                }
            }
            catch (Exception ex)
            {
                // Any values written before the failure stay in callInfo.
                MessageBox.Show(ex.Message, Text);
            }
        }
    }
}
