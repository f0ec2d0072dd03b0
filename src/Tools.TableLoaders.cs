/*
 * A Windows Forms dialog that, when it loads, opens a database connection and fills several
 * ObjectListView grids with the full contents of SQLite lookup tables. Each loader runs a
 * select-all query into a DataTable, builds one display column per table column, then hands the
 * table's rows to its grid. The loaders share the form's connection field, so that connection has
 * to be open before any of them runs. Errors are shown to the user in a message box rather than
 * passed to the caller.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Microsoft.Win32;
using GMap.NET;
using Microsoft.VisualBasic.FileIO;
using System.Xml.Serialization;
using System.Data.SqlClient;
namespace CDRDataAnalysis
{
    public partial class Tools : Form
    {
        public Tools()
        {
            // Creates the designer-defined controls, including the grids the loaders fill, so it
            // must run before the form's Load event.
            this.InitializeComponent();
        }

        private void Tools_Load(object sender, EventArgs e)
        {
            // Must come first: every loader creates its command from this connection.
            this.OpenConnection();
            this.LoadMCCMNC();
            // The loaders shown below catch their own exceptions, so a failure in one of them
            // shows a message and the remaining loads still run.
            this.LoadISD();
            this.LoadMSC();
            this.LoadMarketing();
            this.LoadLRN();
            this.LoadRTO();
            this.LoadPoliceStation();
            this.LoadPincode();
            this.LoadHandSet();
        }
        /// <summary>
        /// Shows every column of the Handset table in handsetList; the other loaders below follow
        /// the same steps with a different table and grid.
        /// </summary>
        public void LoadHandSet()
        {
            try
            {
                // If the connection is null or closed, the exception from here or from
                // ExecuteReader lands in the catch below and the grid stays empty.
                SQLiteCommand cmd = this.connection.CreateCommand();
                cmd.CommandText = "Select * from Handset";
                DataTable dataTable = new DataTable();
                // The reader is disposed before the command, and both are disposed even when the
                // query throws. Load pulls the column schema and all rows into memory before the
                // reader closes.
                using (cmd)
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    dataTable.Load(dr);
                // The grid's columns follow whatever the query returns, so adding or renaming a
                // table column changes the display without any code change.
                DataColumnCollection dataColumnCollection = dataTable.Columns;
                int fieldCount = dataColumnCollection.Count;
                int i = 0;
                while (i < fieldCount)
                {
                    OLVColumn idC = new OLVColumn();
                    string columnName = dataColumnCollection[i].ToString();
                    // Contains is an ordinal, case-sensitive substring test. "Is24hrServices" or
                    // "Is24hrServicesFlag" gets a 50-pixel column, while "is24hrservices" or any
                    // other name gets 200.
                    if (columnName.Contains("Is24hrServices"))
                    {
                        idC.Width = 50;
                    }
                    else
                    {
                        idC.Width = 200;
                    }
                    // AspectName is the name the grid uses to find each cell's value for this
                    // column, so it is set to the DataTable column name exactly as returned.
                    idC.AspectName = columnName;
                    idC.Text = columnName;
                    idC.IsVisible = true;
                    idC.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    idC.Hideable = true;
                    // When the grid is grouped by this column, rows are grouped by the first
                    // letter of the value instead of the whole value.
                    idC.UseInitialLetterForGroup = true;
                    // The new column is added after any columns the grid already has; nothing here
                    // removes them first.
                    this.handsetList.Columns.Add(idC);
                    i++;
                }
                // Every row of the DataTable is given to the grid at once; an empty table leaves
                // the headers in place with no rows.
                this.handsetList.SetObjects(dataTable.Rows);
            }
            catch (Exception ex)
            {
                // The form's own title is used as the caption, and the error message is the only
                // feedback; nothing is logged or rethrown.
                MessageBox.Show(ex.Message, Text);
            }
        }
        /// <summary>
        /// Same steps as LoadHandSet, reading Pincode_Record into pincodeList.
        /// </summary>
        public void LoadPincode()
        {
            try
            {
                SQLiteCommand cmd = this.connection.CreateCommand();
                cmd.CommandText = "Select * from Pincode_Record";
                DataTable dataTable = new DataTable();
                using (cmd)
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    dataTable.Load(dr);
                DataColumnCollection dataColumnCollection = dataTable.Columns;
                int fieldCount = dataColumnCollection.Count;
                int i = 0;
                while (i < fieldCount)
                {
                    OLVColumn idC = new OLVColumn();
                    string columnName = dataColumnCollection[i].ToString();
                    if (columnName.Contains("Is24hrServices"))
                    {
                        idC.Width = 50;
                    }
                    else
                    {
                        idC.Width = 200;
                    }
                    idC.AspectName = columnName;
                    idC.Text = columnName;
                    idC.IsVisible = true;
                    idC.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    idC.Hideable = true;
                    idC.UseInitialLetterForGroup = true;
                    this.pincodeList.Columns.Add(idC);
                    i++;
                }
                // Replaces whatever rows pincodeList showed before with the rows of the new table.
                this.pincodeList.SetObjects(dataTable.Rows);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }
        /// <summary>
        /// Same steps as LoadHandSet, reading PolStation_Record into policeStationList.
        /// </summary>
        public void LoadPoliceStation()
        {
            try
            {
                SQLiteCommand cmd = this.connection.CreateCommand();
                cmd.CommandText = "Select * from PolStation_Record";
                DataTable dataTable = new DataTable();
                using (cmd)
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    dataTable.Load(dr);
                DataColumnCollection dataColumnCollection = dataTable.Columns;
                int fieldCount = dataColumnCollection.Count;
                int i = 0;
                while (i < fieldCount)
                {
                    OLVColumn idC = new OLVColumn();
                    string columnName = dataColumnCollection[i].ToString();
                    if (columnName.Contains("Is24hrServices"))
                    {
                        idC.Width = 50;
                    }
                    else
                    {
                        idC.Width = 200;
                    }
                    idC.AspectName = columnName;
                    idC.Text = columnName;
                    idC.IsVisible = true;
                    idC.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    idC.Hideable = true;
                    idC.UseInitialLetterForGroup = true;
                    this.policeStationList.Columns.Add(idC);
                    i++;
                }
                // The rows are bound only after the column loop, so each row is shown against the
                // complete set of columns.
                this.policeStationList.SetObjects(dataTable.Rows);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }
        /// <summary>
        /// Same steps as LoadHandSet, reading RTO_Record into rtoList.
        /// </summary>
        public void LoadRTO()
        {
            try
            {
                SQLiteCommand cmd = this.connection.CreateCommand();
                cmd.CommandText = "Select * from RTO_Record";
                DataTable dataTable = new DataTable();
                using (cmd)
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    dataTable.Load(dr);
                DataColumnCollection dataColumnCollection = dataTable.Columns;
                int fieldCount = dataColumnCollection.Count;
                int i = 0;
                while (i < fieldCount)
                {
                    OLVColumn idC = new OLVColumn();
                    string columnName = dataColumnCollection[i].ToString();
                    if (columnName.Contains("Is24hrServices"))
                    {
                        idC.Width = 50;
                    }
                    else
                    {
                        idC.Width = 200;
                    }
                    idC.AspectName = columnName;
                    idC.Text = columnName;
                    idC.IsVisible = true;
                    idC.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    idC.Hideable = true;
                    idC.UseInitialLetterForGroup = true;
                    this.rtoList.Columns.Add(idC);
                    i++;
                }
                // The rows are bound only if the query and the column setup both succeed; an
                // earlier exception skips this line and goes to the message box.
                this.rtoList.SetObjects(dataTable.Rows);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }
        /// <summary>
        /// Same steps as LoadHandSet, reading the Lrn table into lrnList.
        /// </summary>
        public void LoadLRN()
        {
            try
            {
                SQLiteCommand cmd = this.connection.CreateCommand();
                cmd.CommandText = "Select * from Lrn";
                DataTable dataTable = new DataTable();
                using (cmd)
                using (SQLiteDataReader dr = cmd.ExecuteReader())
                    dataTable.Load(dr);
                DataColumnCollection dataColumnCollection = dataTable.Columns;
                int fieldCount = dataColumnCollection.Count;
                int i = 0;
                while (i < fieldCount)
                {
                    OLVColumn idC = new OLVColumn();
                    string columnName = dataColumnCollection[i].ToString();
                    if (columnName.Contains("Is24hrServices"))
                    {
                        idC.Width = 50;
                    }
                    else
                    {
                        idC.Width = 200;
                    }
                    idC.AspectName = columnName;
                    idC.Text = columnName;
                    idC.IsVisible = true;
                    idC.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    idC.Hideable = true;
                    idC.UseInitialLetterForGroup = true;
                    this.lrnList.Columns.Add(idC);
                    i++;
                }
                // This is the last loader defined here, and it binds its rows in the same way as
                // the others.
                this.lrnList.SetObjects(dataTable.Rows);
            }
            catch (Exception ex)
            {
                // As in the other loaders, the exception ends only this table's load, and
                // Tools_Load goes on with the next call.
                MessageBox.Show(ex.Message, Text);
            }
        }

    }
}
