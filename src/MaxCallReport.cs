using BrightIdeasSoftware;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class MaxCallReport : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            XmQ8golG9G.Text = "کل: " + Maintable.Rows.Count.ToString();
            DataColumnCollection columns = Maintable.Columns;
            int count = columns.Count;
            zdV8EUnrRb.Clear();
            rxj8AdpEYd.Clear();
            zdV8EUnrRb.ContextMenuStrip = T2g8d1uI2w;
            for (int i = 0; i < count; i++)
            {
                OLVColumn oLVColumn = new OLVColumn();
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
                zdV8EUnrRb.AllColumns.Add(oLVColumn);
            }
            zdV8EUnrRb.RebuildColumns();

            if (keytype == "0")
            {
                zdV8EUnrRb.ShowGroups = false;
                zdV8EUnrRb.UseAlternatingBackColors = false;
            }

            zdV8EUnrRb.SetObjects(Maintable.Rows);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetCallInfo(string number)
        {
            try
            {
                DataTable dataTable = new DataTable();
                string text = MaxCallTableName;
                text = text.Replace("Called", "Caller");
                wfgTNp3WGI = cdrDataBase_conn.CreateCommand();
                wfgTNp3WGI.CommandText = "SELECT CallType,minute,sec,Count FROM " + text + " WHERE Number Like @number";
                wfgTNp3WGI.Parameters.AddWithValue("@number", number);
                SQLiteDataReader sQLiteDataReader = wfgTNp3WGI.ExecuteReader();
                dataTable.Load(sQLiteDataReader);
                foreach (DataRow item in dataTable.Rows)
                {
                    srr8RRHQH8[1] = item["CallType"];
                    srr8RRHQH8[3] = item["Count"];
                    srr8RRHQH8[0] = item["minute"];
                    srr8RRHQH8[2] = item["sec"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }
    }
}
