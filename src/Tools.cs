/*
 * Shows reference tables from the database opened by OpenConnection in list views: each public
 * loader passes its own list and a fixed table name to LoadTable, which reads the whole table and
 * builds one list column per result column. Every loader shares the one connection, so
 * OpenConnection must run first, and the connection is closed when the form closes.
 */
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    public partial class Tools : Form
    {
        private SQLiteConnection connection;

        public void OpenConnection()
        {
            this.connection = Databases.Open("ReferenceDatabase");
        }

        public void LoadMCCMNC()
        {
            this.LoadTable(this.mccMncList, "MCCMNC");
        }

        public void LoadISD()
        {
            this.LoadTable(this.isdList, "ISD");
        }

        public void LoadMSC()
        {
            this.LoadTable(this.mscList, "MSC");
        }

        public void LoadMarketing()
        {
            this.LoadTable(this.marketingList, "Marketing");
        }

        // Fills a list with the columns and rows of a reference table, for the tables without a loader of their own
        private void LoadTable(FastObjectListView list, string table)
        {
            try
            {
                // If OpenConnection has not run, connection is null, and the failure lands in the
                // catch below as a message box.
                SQLiteCommand cmd = this.connection.CreateCommand();
                cmd.CommandText = "Select * from " + table;
                DataTable dataTable = new DataTable();
                using (cmd)
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    dataTable.Load(dr);
                // Columns are added, not replaced, so loading the same list twice gives a second
                // set of headers.
                foreach (DataColumn column in dataTable.Columns)
                {
                    OLVColumn idC = new OLVColumn();
                    idC.Width = 200;
                    idC.AspectName = column.ColumnName;
                    idC.Text = column.ColumnName;
                    idC.IsVisible = true;
                    idC.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    idC.Hideable = true;
                    idC.UseInitialLetterForGroup = true;
                    list.Columns.Add(idC);
                }
                list.SetObjects(dataTable.Rows);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        private void Tools_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection is still null if the form closes before OpenConnection ran.
            if (this.connection != null)
                this.connection.Close();
        }
    }
}
