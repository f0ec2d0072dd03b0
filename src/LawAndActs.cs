/*
 * Shows six tabular views of bill-of-quantities rows in one window, each filled from its own query
 * against a single SQLite connection. The form's Load handler opens that connection and then runs
 * ICA, MVA, FAA, JJA, POA and TPA in turn. Each method joins BOQ rows to their BOQDATA_HEADER row,
 * builds one ObjectListView column per result column, and binds the rows to its own list. The
 * connection lives on the form and is closed when the form closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Data.SQLite;
using System.Drawing.Drawing2D;

namespace CDRDataAnalysis
{
    public partial class LawAndActs : Form
    {
        /// <summary>
        /// Shared by all six query methods; it is set in LawAndActs_Load and closed in
        /// LawAndActs_FormClosed, so the query methods work only between those two events.
        /// </summary>
        private SQLiteConnection connection;

        public LawAndActs()
        {
            InitializeComponent();
        }

        private void LawAndActs_Load(object sender, EventArgs e)
        {
            // The connection has to be assigned before the fill calls below, because each of them
            // calls CreateCommand on it.
            connection = Databases.Open("LawDatabase");
            // Each fill method catches its own exceptions, so a failing query only leaves its own
            // list empty and the calls after it still run.
            ICA();
            MVA();
            FAA();
            JJA();
            POA();
            TPA();
        }

        private void LawAndActs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This closes the connection taken in the Load handler.
            connection.Close();
        }

        public void ICA()
        {
            // The table takes its columns from the reader's schema, so even an empty result still
            // produces a full set of list columns.
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                // The inner join drops BOQ rows that have no header whose RID_NUMBER1 equals their
                // RRIDNUMBER. A BOQ row that matches two header rows appears twice. Only this
                // query includes BUDGET_CODE, so it returns 10 columns where the other five return
                // 9.
                command.CommandText = "SELECT " +
                     "a.REF_ITEM_ID, a.FUNDING_KEY,a.BUDGET_CODE,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE,b.UNITBOQ2A " +
                 "FROM BOQ a " +
                 "INNER JOIN BOQDATA_HEADER b ON a.RRIDNUMBER = b.RID_NUMBER1";
                // Disposal of the command is tied to this using block, which starts before
                // ExecuteReader. The command is therefore disposed even if the query throws.
                using (command)
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                // The result column names carry no table prefix, for example REF_ITEM_ID rather
                // than a.REF_ITEM_ID, and those bare names become the column titles and aspect
                // names below.
                DataColumnCollection columns = table.Columns;

                OLVColumn column;

                int x, y;
                x = columns.Count;

                string name;
                // Example: the 10 columns of this query give y from 0 to 9. FUNDING_KEY is at y =
                // 1 and is the only column narrowed to 50 pixels. Every other column keeps 250.
                for (y = 0; y < x; y++)
                {
                    name = columns[y].ColumnName;
                    column = new OLVColumn();
                    column.Width = 250;
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    // ObjectListView reads each cell from the row object by this name. With
                    // DataRowView rows, the name must match a DataTable column exactly, or the
                    // cell stays blank.
                    column.AspectName = name;
                    column.WordWrap = true;
                    column.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    column.Sortable = true;
                    column.Searchable = true;

                    // Columns are appended to AllColumns and the collection is never cleared, so
                    // each further call to this method adds another full set.
                    icaList.AllColumns.Add(column);

                }


                // RebuildColumns lays out the displayed columns from AllColumns. It has to run
                // after the loop, or the new columns would not show.
                icaList.RebuildColumns();
                // Enumerating DefaultView yields one DataRowView per row, which is what the aspect
                // names above are resolved against. The list reflects the view's current sort and
                // filter.
                icaList.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                // The exception message is shown with the form's title as the caption. The list
                // keeps whatever columns had been added before the failure.
                MessageBox.Show(ex.Message, Text);
            }
        }

        public void MVA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                // This query has the same join as ICA but no BUDGET_CODE, and it takes BOQ2B from
                // the header as its ninth column.
                command.CommandText = "SELECT " +
                      "a.REF_ITEM_ID, a.FUNDING_KEY,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE, b.BOQ2B " +
                  "FROM BOQ a " +
                  "INNER JOIN BOQDATA_HEADER b ON a.RRIDNUMBER = b.RID_NUMBER1";
                using (command)
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                DataColumnCollection columns = table.Columns;

                OLVColumn column;

                int x, y;
                x = columns.Count;

                string name;
                // With 9 columns, y runs from 0 to 8, and FUNDING_KEY is again the second column
                // (y = 1) and gets width 50.
                for (y = 0; y < x; y++)
                {
                    name = columns[y].ColumnName;
                    column = new OLVColumn();
                    column.Width = 250;
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    column.AspectName = name;
                    column.WordWrap = true;
                    column.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    column.Sortable = true;
                    column.Searchable = true;

                    mvaList.AllColumns.Add(column);
                }

                // This must follow the column loop so that mvaList shows the columns just added.
                mvaList.RebuildColumns();
                mvaList.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }

        }

        public void FAA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                // This query has the same join and BOQ columns as MVA; only the header column
                // differs, BOQ2C here.
                command.CommandText = "SELECT " +
                      "a.REF_ITEM_ID, a.FUNDING_KEY,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE, b.BOQ2C " +
                  "FROM BOQ a " +
                  "INNER JOIN BOQDATA_HEADER b ON a.RRIDNUMBER = b.RID_NUMBER1";
                using (command)
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                DataColumnCollection columns = table.Columns;

                OLVColumn column;

                int x, y;
                x = columns.Count;

                string name;
                for (y = 0; y < x; y++)
                {
                    name = columns[y].ColumnName;
                    column = new OLVColumn();
                    column.Width = 250;
                    // The width test compares the exact column name, so renaming FUNDING_KEY in
                    // the query would leave that column at 250.
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    column.AspectName = name;
                    column.WordWrap = true;
                    column.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    column.Sortable = true;
                    column.Searchable = true;

                    faaList.AllColumns.Add(column);
                }

                faaList.RebuildColumns();
                // The DataTable is reached only through this view, so the list keeps the data in
                // memory after the method returns.
                faaList.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }

        }

        public void JJA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                // This query has the same join and BOQ columns as MVA; its header column is BOQ2D.
                command.CommandText = "SELECT " +
                       "a.REF_ITEM_ID, a.FUNDING_KEY,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE, b.BOQ2D " +
                   "FROM BOQ a " +
                   "INNER JOIN BOQDATA_HEADER b ON a.RRIDNUMBER = b.RID_NUMBER1";
                using (command)
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                DataColumnCollection columns = table.Columns;

                OLVColumn column;

                int x, y;
                x = columns.Count;

                string name;
                for (y = 0; y < x; y++)
                {
                    name = columns[y].ColumnName;
                    column = new OLVColumn();
                    column.Width = 250;
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    column.AspectName = name;
                    column.WordWrap = true;
                    column.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    column.Sortable = true;
                    column.Searchable = true;

                    // Every column is added as sortable and searchable, so sorting and text search
                    // apply to every field, including the header column.
                    jjaList.AllColumns.Add(column);
                }

                jjaList.RebuildColumns();
                jjaList.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }

        }

        public void POA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                // This query has the same join and BOQ columns as MVA; its header column is BOQ3A.
                command.CommandText = "SELECT " +
                       "a.REF_ITEM_ID, a.FUNDING_KEY,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE, b.BOQ3A " +
                   "FROM BOQ a " +
                   "INNER JOIN BOQDATA_HEADER b ON a.RRIDNUMBER = b.RID_NUMBER1";
                using (command)
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                DataColumnCollection columns = table.Columns;

                OLVColumn column;

                int x, y;
                x = columns.Count;

                string name;
                for (y = 0; y < x; y++)
                {
                    name = columns[y].ColumnName;
                    column = new OLVColumn();
                    column.Width = 250;
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    column.AspectName = name;
                    column.WordWrap = true;
                    column.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    column.Sortable = true;
                    column.Searchable = true;

                    poaList.AllColumns.Add(column);
                }

                poaList.RebuildColumns();
                // Binding happens only after the columns have been rebuilt, so rows are drawn
                // against the final column set.
                poaList.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }

        }

        public void TPA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = connection.CreateCommand();
                // This query has the same join and BOQ columns as MVA; its header column is
                // BOQ3CD4. TPA is the last fill call in the Load handler.
                command.CommandText = "SELECT " +
                       "a.REF_ITEM_ID, a.FUNDING_KEY,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE, b.BOQ3CD4 " +
                   "FROM BOQ a " +
                   "INNER JOIN BOQDATA_HEADER b ON a.RRIDNUMBER = b.RID_NUMBER1";
                using (command)
                using (SQLiteDataReader reader = command.ExecuteReader())
                    table.Load(reader);
                DataColumnCollection columns = table.Columns;

                OLVColumn column;

                int x, y;
                x = columns.Count;

                string name;
                for (y = 0; y < x; y++)
                {
                    name = columns[y].ColumnName;
                    column = new OLVColumn();
                    column.Width = 250;
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    column.AspectName = name;
                    column.WordWrap = true;
                    column.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    column.Sortable = true;
                    column.Searchable = true;

                    tpaList.AllColumns.Add(column);
                }

                tpaList.RebuildColumns();
                // This is the last binding step of the Load sequence. After it, all six lists hold
                // their rows until the form closes.
                tpaList.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                // A failure here does not affect the five lists that were already filled.
                MessageBox.Show(ex.Message, Text);
            }

        }
    }
}
