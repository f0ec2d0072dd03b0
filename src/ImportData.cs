using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

using Excel = Microsoft.Office.Interop.Excel;

namespace CDRDataAnalysis
{
    public partial class ImportData : Form
    {
        private SQLiteConnection cdrDataBase_conn;
        private DataTable fileTable;
        private string exportedFile = "";

        public ImportData()
        {
            InitializeComponent();
        }

        private void ImportData_Load(object sender, EventArgs e)
        {
            cdrDataBase_conn = Databases.Open("CdrDatabase");
            fileTable = new DataTable();
            // Each name is both a DataTable column and the list column's AspectName, so the two
            // sets of names must stay identical.
            foreach (string name in new[] { "TABLENAME", "ROWS", "NUMBERS", "DURATION" })
            {
                fileTable.Columns.Add(name);
                listFileInfo.AllColumns.Add(new BrightIdeasSoftware.OLVColumn { AspectName = name, Text = name, Width = 160, IsVisible = true });
            }
            foreach (string table in Databases.CdrTables(cdrDataBase_conn))
                fileTable.Rows.Add(table, "", "", "");
            listFileInfo.SetObjects(fileTable.Rows);
            comboBoxSort.Items.AddRange(new object[] { "CDRDATETIME", "CALLINGNUMBER", "CALLEDNUMBER", "DURATION" });
            comboBoxSort.SelectedIndex = 0;
            comboBoxPrecision.Items.AddRange(new object[] { "秒", "分钟" });
            comboBoxPrecision.SelectedIndex = 0;
            textBoxPath.Text = AppDomain.CurrentDomain.BaseDirectory;
        }

        private void ImportData_FormClosed(object sender, FormClosedEventArgs e)
        {
            cdrDataBase_conn.Close();
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void comboBoxSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            labelLimit.Text = "按 " + comboBoxSort.Text + " 排序, 导出前 N 条 (空 = 全部)";
        }

        private void buttonSetPath_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    textBoxPath.Text = dialog.SelectedPath;
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            DataRow row = listFileInfo.SelectedObject as DataRow;
            if (row == null)
            {
                MessageBox.Show("请先选择CDR文件", Text);
                return;
            }
            try
            {
                // exportedFile changes only after the save succeeds.
                exportedFile = ExportTable(row["TABLENAME"].ToString(), textBoxPath.Text);
                MessageBox.Show(exportedFile, Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
        }

        // the chosen table, sorted, limited to the filter value's row count, its DURATION at the chosen precision
        private string ExportTable(string table, string folder)
        {
            SQLiteCommand command = cdrDataBase_conn.CreateCommand();
            int limit;
            // The table name is bracketed with any "]" doubled, so a name containing "]" stays
            // quoted. DURATION is cast to REAL so it sorts by number rather than as text, which
            // would put "10" before "9". LIMIT is added only when the box parses as an integer, so
            // an empty box exports every row.
            command.CommandText = "SELECT * FROM [" + table.Replace("]", "]]") + "] ORDER BY " + (comboBoxSort.Text == "DURATION" ? "CAST(DURATION AS REAL)" : "[" + comboBoxSort.Text + "]")
                + (int.TryParse(textBoxLimit.Text, out limit) ? " LIMIT " + limit : "");
            DataTable data = new DataTable();
            using (command)
            using (SQLiteDataReader reader = command.ExecuteReader())
                data.Load(reader);
            // The first row carries the column names as the sheet header.
            List<string[]> rows = new List<string[]> { data.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray() };
            progressBarGridData.Maximum = data.Rows.Count + 1;
            for (int r = 0; r < data.Rows.Count; r++)
            {
                string[] values = new string[data.Columns.Count];
                for (int c = 0; c < data.Columns.Count; c++)
                {
                    values[c] = data.Rows[r][c].ToString();
                    double seconds;
                    // Minute precision rounds up any started minute: 61 s gives 2, 60 s gives 1, 0
                    // s gives 0. Values that do not parse as numbers are kept as they are.
                    if (data.Columns[c].ColumnName == "DURATION" && comboBoxPrecision.SelectedIndex == 1 && double.TryParse(values[c], out seconds))
                        values[c] = Math.Ceiling(seconds / 60).ToString();
                }
                rows.Add(values);
                progressBarGridData.Value = r + 1;
            }
            string path = Path.Combine(folder, table + ".xls");
            ExportData.SaveExcel(rows, path);
            return path;
        }

        // analysis: rows, distinct numbers and total duration of each table
        private void buttonView_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in fileTable.Rows)
            {
                SQLiteCommand command = cdrDataBase_conn.CreateCommand();
                // TOTAL gives 0.0 instead of NULL when there are no durations, so the DURATION
                // cell always shows a number.
                command.CommandText = "SELECT COUNT(*), COUNT(DISTINCT " + Form1.OtherNumber + "), TOTAL(DURATION) FROM [" + row["TABLENAME"].ToString().Replace("]", "]]") + "]";
                using (command)
                try
                {
                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            row["ROWS"] = reader.GetValue(0).ToString();
                            row["NUMBERS"] = reader.GetValue(1).ToString();
                            row["DURATION"] = reader.GetValue(2).ToString();
                        }
                    }
                }
                catch (SQLiteException)
                {
                }
            }
            // The list is given the rows again so it shows the new values.
            listFileInfo.SetObjects(fileTable.Rows);
        }

        private void buttonOpenFile_Click(object sender, EventArgs e)
        {
            // When no file exists at the remembered path, the export folder opens instead.
            string target = File.Exists(exportedFile) ? exportedFile : textBoxPath.Text;
            try
            {
                Process.Start(target);
            }
            catch (Exception ex)
            {
                MessageBox.Show(target + "\n" + ex.Message, Text);
            }
        }

        private void listFileInfo_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            DataRow row = e.Model as DataRow;
            if (row != null)
                e.Text = row["TABLENAME"] + ": " + row["ROWS"] + " / " + row["NUMBERS"] + " / " + row["DURATION"];
        }
    }
}
