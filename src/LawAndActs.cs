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
        private SQLiteConnection MFbSdwjnn5;

        public LawAndActs()
        {
            InitializeComponent();
        }

        private void LawAndActs_Load(object sender, EventArgs e)
        {
            MFbSdwjnn5 = Databases.Open("LawDatabase");
            ICA();
            MVA();
            FAA();
            JJA();
            POA();
            TPA();
        }

        private void LawAndActs_FormClosed(object sender, FormClosedEventArgs e)
        {
            MFbSdwjnn5.Close();
        }

        public void ICA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = MFbSdwjnn5.CreateCommand();
                command.CommandText = "SELECT " +
                     "a.REF_ITEM_ID, a.FUNDING_KEY,a.BUDGET_CODE,a.BOQ_REF,a.ITEM_DESCRIPTN,a.QTY,a.UNIT,a.THP_RATE,a.THP_CODE,b.UNITBOQ2A " +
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
                    Color Color2 = Color.FromArgb(100, 150, 75);
                    column.HeaderForeColor = Color2;
                    column.Sortable = true;
                    column.Searchable = true;

                    FTtkY9uUMP.AllColumns.Add(column);

                }


                FTtkY9uUMP.RebuildColumns();
                FTtkY9uUMP.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        public void MVA()
        {
            DataTable table = new DataTable();
            try
            {
                SQLiteCommand command = MFbSdwjnn5.CreateCommand();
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
                    Color Color2 = Color.FromArgb(100, 150, 75);
                    column.HeaderForeColor = Color2;
                    column.Sortable = true;
                    column.Searchable = true;

                    dDZkZ1wZax.AllColumns.Add(column);
                }

                dDZkZ1wZax.RebuildColumns();
                dDZkZ1wZax.SetObjects(table.DefaultView);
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
                SQLiteCommand command = MFbSdwjnn5.CreateCommand();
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
                    if (name == "FUNDING_KEY")
                    {
                        column.Width = 50;
                    }
                    column.Text = name;
                    column.AspectName = name;
                    column.WordWrap = true;
                    Color Color2 = Color.FromArgb(100, 150, 75);
                    column.HeaderForeColor = Color2;
                    column.Sortable = true;
                    column.Searchable = true;

                    pAbkaFWAND.AllColumns.Add(column);
                }

                pAbkaFWAND.RebuildColumns();
                pAbkaFWAND.SetObjects(table.DefaultView);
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
                SQLiteCommand command = MFbSdwjnn5.CreateCommand();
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
                    Color Color2 = Color.FromArgb(100, 150, 75);
                    column.HeaderForeColor = Color2;
                    column.Sortable = true;
                    column.Searchable = true;

                    HQekqbk3RV.AllColumns.Add(column);
                }

                HQekqbk3RV.RebuildColumns();
                HQekqbk3RV.SetObjects(table.DefaultView);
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
                SQLiteCommand command = MFbSdwjnn5.CreateCommand();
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
                    Color Color2 = Color.FromArgb(100, 150, 75);
                    column.HeaderForeColor = Color2;
                    column.Sortable = true;
                    column.Searchable = true;

                    s6ekT8pB82.AllColumns.Add(column);
                }

                s6ekT8pB82.RebuildColumns();
                s6ekT8pB82.SetObjects(table.DefaultView);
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
                SQLiteCommand command = MFbSdwjnn5.CreateCommand();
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
                    Color Color2 = Color.FromArgb(100, 150, 75);
                    column.HeaderForeColor = Color2;
                    column.Sortable = true;
                    column.Searchable = true;

                    OcRk8ysN75.AllColumns.Add(column);
                }

                OcRk8ysN75.RebuildColumns();
                OcRk8ysN75.SetObjects(table.DefaultView);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }

        }
    }
}
