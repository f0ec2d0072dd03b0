/*
 * Lets the user pick a CDR operator, a table of the CDR database and an existing folder, then
 * writes that table's rows to a CSV file in the folder. UpdateState copies the three choices into
 * cdrOperator, MaxCallTableName and downloadPath, which the other methods read. It also enables
 * Next and the button panel only when all three are set. Each of the five buttons goes through
 * RunDownload, which runs LoadMaxCallData on downloadWorker, and completion calls UpdateState
 * again to re-enable the panel when the choices still hold. The connection is opened on Load, and
 * the table list is refreshed on Load and on each activation while no download runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SysAyush.Controls;

namespace CDRDataAnalysis
{
    public partial class InstantCDRImportDownloadData
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblOperator, lblDownloadFilePath, lblTableType, lblDownloadPath, lblCDROperator;
        private Label lblServiceProvider, lblStatus, lblData, lblSMS, lblCall;
        private ComboBox cboTableType, cboCDROperator;
        private Button btnBrowse, btnServiceProvider, btnStatus, btnData, btnSMS, btnCall;
        private TextBox txtDownloadPath;
        private ProgressBar progressBar;
        private WizardControl extForms;
        private WizardPage wizardPageSelectStun, wizardPageDownload;
        private CheckBox chkServiceProvider, chkStatus, chkDisableWindowCell, chkSMSData, chkCheckDownloadServer, chkImportData, chkDownloadData, chkDownloadAndImportData;
        private TableLayoutPanel tableLayoutPanel1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;

        public string MaxCallTableName = "";
        private string cdrOperator = "";
        private string downloadPath = "";
        private string[] callCountAndImeis = { "", "" };
        private DataTable maxCallData;
        private SQLiteConnection tempcdrDataBase_conn;
        private SQLiteCommand sqlCommand;
        private readonly BackgroundWorker downloadWorker = new BackgroundWorker();

        public InstantCDRImportDownloadData()
        {
            InitializeComponent();
            cboCDROperator.Items.AddRange(new object[] { "46M", "47M", "48M", "58M", "59M" });
            // Each button takes the text of the control in row 0 of its own column of
            // tableLayoutPanel1, so the button under a column heading reads the same as that
            // heading.
            foreach (Button button in new[] { btnCall, btnSMS, btnData, btnStatus, btnServiceProvider })
                button.Text = tableLayoutPanel1.GetControlFromPosition(tableLayoutPanel1.GetColumn(button), 0).Text;
            lblDownloadFilePath.Text = "";
            cboTableType.SelectedIndexChanged += (s, e) => UpdateState();
            txtDownloadPath.TextChanged += (s, e) => UpdateState();
            downloadWorker.DoWork += LoadMaxCallData;
            downloadWorker.RunWorkerCompleted += (s, e) => UpdateState();
            Load += InstantCDRImportDownloadData_Load;
            // Runs once before Load, while the combos and the path are still empty, so the panel
            // and Next start disabled.
            UpdateState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InstantCDRImportDownloadData_Load(object sender, EventArgs e)
        {
            // The connection must exist before RefreshTables lists its tables; Activated skips the
            // refresh while it is still null.
            tempcdrDataBase_conn = Databases.Open("CdrDatabase");
            RefreshTables();
        }

        // The table type combo lists the CDR database's tables (new imports included), keeping the choice.
        private void RefreshTables()
        {
            // Read before Clear drops the selection, so the same table can be chosen again after
            // the list is rebuilt.
            string chosen = cboTableType.Text;
            cboTableType.Items.Clear();
            cboTableType.Items.AddRange(Databases.CdrTables(tempcdrDataBase_conn).ToArray());
            cboTableType.SelectedItem = chosen;
        }

        // The choices become the fields LoadMaxCallData reads; the download page's buttons work once all are made.
        private void UpdateState()
        {
            cdrOperator = cboCDROperator.Text;
            MaxCallTableName = cboTableType.Text;
            downloadPath = txtDownloadPath.Text;
            // Directory.Exists is false for an empty or missing path, so a typed folder name
            // enables the buttons only once that folder exists.
            bool ready = cdrOperator != "" && MaxCallTableName != "" && Directory.Exists(downloadPath);
            wizardPageSelectStun.NextEnabled = ready;
            // While the worker runs the panel stays disabled, so a second click cannot start a
            // second run.
            tableLayoutPanel1.Enabled = ready && !downloadWorker.IsBusy;
        }

        private void cboCDROperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateState();
            // Comes after UpdateState, so cdrOperator already holds the new choice.
            lblDownloadFilePath.Text = cdrOperator;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path; a new path goes through txtDownloadPath's
            // TextChanged, which calls UpdateState.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = txtDownloadPath.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtDownloadPath.Text = dialog.SelectedPath;
            }
        }

        private void RunDownload()
        {
            // Checked again here so a folder deleted since the last check, or a busy worker, stops
            // the run before RunWorkerAsync, which throws if the worker is already busy.
            UpdateState();
            if (!tableLayoutPanel1.Enabled)
                return;
            tableLayoutPanel1.Enabled = false;
            downloadWorker.RunWorkerAsync();
        }

        /// <summary>
        /// All five buttons start the same run; which one was pressed does not change what is
        /// written.
        /// </summary>
        private void btnCall_Click(object sender, EventArgs e) { RunDownload(); }
        private void btnSMS_Click(object sender, EventArgs e) { RunDownload(); }
        private void btnData_Click(object sender, EventArgs e) { RunDownload(); }
        private void btnStatus_Click(object sender, EventArgs e) { RunDownload(); }
        private void btnServiceProvider_Click(object sender, EventArgs e) { RunDownload(); }

        // callCountAndImeis = [calls of the number in the table, the IMEIs it used].
        private void GetIMEIUsedNumber(string number)
        {
            // Reset first, so a failed query leaves two empty strings rather than the previous
            // number's values.
            callCountAndImeis = new[] { "", "" };
            try
            {
                SQLiteCommand command = tempcdrDataBase_conn.CreateCommand();
                // The table name is bracket-quoted with any ] doubled, and the number goes in as a
                // parameter. With no matching rows COUNT gives 0 and GROUP_CONCAT gives NULL, read
                // back as "0" and "". Example: three rows with IMEIs A, A and B give "3" and A and
                // B joined by a space.
                command.CommandText = "SELECT COUNT(*), REPLACE(GROUP_CONCAT(DISTINCT IMEI), ',', ' ') FROM [" + MaxCallTableName.Replace("]", "]]") + "] WHERE CDR_UN_NUMBER=@n";
                command.Parameters.AddWithValue("@n", number);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                        callCountAndImeis = new[] { reader[0].ToString(), reader[1].ToString() };
                }
            }
            catch (Exception ex)
            {
                ExceptionLogging.SendErrorToText(ex);
            }
        }

        private void ShowRowCount()
        {
            // A null maxCallData counts as 0 rows.
            toolStripStatusLabel1.Text = (maxCallData == null ? 0 : maxCallData.Rows.Count) + " rows read from " + MaxCallTableName;
        }

        // Writes the rows to the CSV in the chosen folder, as LoadMaxCallData does on the UI thread.
        private void WriteCsv()
        {
            if (maxCallData == null)
                return;
            try
            {
                // The name is mCDRNoData_, then the operator, then the day as yyyy_MM_dd with no
                // separator between; FileMode.Create overwrites an earlier file of the same
                // operator and day.
                string path = Path.Combine(downloadPath, "mCDRNoData_" + cdrOperator + DateTime.Now.ToString("yyyy_MM_dd") + ".csv");
                using (StreamWriter writer = new StreamWriter(new FileStream(path, FileMode.Create), Encoding.Default, 512))
                {
                    writer.WriteLine(string.Join(",", maxCallData.Columns.Cast<DataColumn>().Select(c => "\"" + c + "\"")));
                    foreach (DataRow row in maxCallData.Rows)
                        writer.WriteLine(string.Join(",", row.ItemArray.Select(v => "\"" + v.ToString().Replace(",", "").Replace("\"", "\"\"") + "\"")));
                }
                lblDownloadFilePath.Text = cdrOperator + " 无批次IMEI详单数据已保存为";
                MessageBox.Show("开始保存非批次IMEI数据到检材路径下成功！", "提示");
            }
            catch (Exception ex)
            {
                // A failure opening or writing the file shows only in the status strip; the label
                // and message box are skipped.
                toolStripStatusLabel1.Text = ex.Message;
            }
        }

        private void extForms_CancelButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        private void extForms_FinishButtonClick(object sender, CancelEventArgs e)
        {
            Close();
        }

        private void extForms_HelpButtonClick(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Choose the folder, the CDR operator and the table, then Next.\nCall, SMS, Data, Status or Service Provider writes the table's rows, converted for the operator, to mCDRNoData_<operator><date>.csv in the folder.", Text);
        }

        private void InstantCDRImportDownloadData_Activated(object sender, EventArgs e)
        {
            // The chosen table, which UpdateState copies into MaxCallTableName, is not touched
            // while a run is going.
            if (tempcdrDataBase_conn != null && !downloadWorker.IsBusy)
                RefreshTables();
            UpdateState();
        }

        private void InstantCDRImportDownloadData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Null-conditional because the form can close before Load opened the connection.
            tempcdrDataBase_conn?.Close();
        }
    }
}
