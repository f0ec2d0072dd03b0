/*
 * Checks the file import window and the download wizard against the shared CdrDatabase and
 * ReferenceDatabase. Import writes a temporary CSV or pipe-separated file and adds it through
 * MultipleImportData's private AddFiles. It then clicks Import, pumps until the background worker
 * is idle and the button is enabled again, and returns the file's tree node. Column reads the
 * created CDR_ table and its companion tables back as pipe-joined rows. Download creates a table
 * laid out for one operator and selects it in InstantCDRImportDownloadData. It then clicks Call,
 * waits for the single CSV file and returns its lines for exact comparison.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static CDRDataAnalysis.Tests.Reach;

namespace CDRDataAnalysis.Tests
{
    public class ImportTests
    {
        static string Unique(string prefix)
        {
            // Eight hex characters of a new GUID give names that do not clash between tests or
            // runs.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        static string TempDir()
        {
            // Each call makes a fresh empty folder, which Download relies on when it waits for
            // exactly one file.
            string dir = Path.Combine(Path.GetTempPath(), Unique("import_"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string[] Column(string sql)
        {
            using (SQLiteConnection conn = Databases.Open("CdrDatabase"))
            using (SQLiteCommand command = conn.CreateCommand())
            {
                command.CommandText = sql;
                using (SQLiteDataReader reader = command.ExecuteReader())
                    return Enumerable.Range(0, int.MaxValue).TakeWhile(i => reader.Read()).Select(i => string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(c => reader[c].ToString()))).ToArray();
            }
        }

        // Imports the file through the window's Import button; returns the file's node.
        static treeFileInfo Import(string path, Action<MultipleImportData> before = null)
        {
            using (MultipleImportData form = new MultipleImportData())
            {
                form.Show();
                Call(form, "AddFiles", new object[] { new[] { path } });
                // The hook runs after the file is listed and before Import is clicked, so a test
                // can attach handlers that act during the import.
                before?.Invoke(form);
                Click(form, "btnImport_Click");
                var worker = Field<System.ComponentModel.BackgroundWorker>(form, "importWorker");
                // Both conditions must hold before the node is read: the worker is idle and the
                // Import button is enabled again.
                Pump(() => !worker.IsBusy && Field<Button>(form, "btnImport").Enabled);
                // Only one file was added, so the first node is its node, carrying the status text
                // and the record count.
                treeFileInfo node = (treeFileInfo)Field<TreeView>(form, "treeFiles").Nodes[0];
                form.Close();
                return node;
            }
        }

        [Fact]
        public void Import_FillsTableAndCompanions()
        {
            // Deleting before inserting lets the test rerun against the same reference database.
            // Series 9990 maps to Test Circle, and subscriber TESTSUB maps to TESTKEY and Test Sub
            // Circle.
            Exec("ReferenceDatabase", "DELETE FROM SERIES WHERE SERIES='9990'; INSERT INTO SERIES VALUES ('9990','Test Circle');" +
                "DELETE FROM SUBSYSTEM WHERE SUBSCRIBER='TESTSUB'; INSERT INTO SUBSYSTEM VALUES ('TESTSUB','TESTKEY','Test Sub Circle');");
            string name = Unique("imp"), path = Path.Combine(TempDir(), name + ".csv");
            // The header mixes known and unknown names and splits the date from the time. The rows
            // exercise a 91 prefix, an empty calling number, a blank line, quoted fields and two
            // date formats.
            File.WriteAllLines(path, new[]
            {
                "Calling Number,Called Number,Call Type,Duration,Subscriber,Cell ID,CDR Date Time,Time,IMEI,Extra",
                "919990012345,9123456789,Voice Outgoing,60,TESTSUB,C1,05/01/2024,10:20:30,IMEI1,\"x, 1\"",
                ",9990054321,Voice Incoming,30,TESTSUB,C2,05/01/2024,11:00:00,IMEI1,y",
                "",
                "9990011111,\"9123456789\",SMS Outgoing,0,OTHER,C1,2024-01-06,12:00:00,IMEI2,z"
            });
            treeFileInfo node = Import(path);
            string t = "CDR_" + name;

            Assert.Equal("Completed", node.Text);
            // Traced: 919990012345 loses its 91 prefix, and the empty calling number is stored as
            // 111111111. 05/01/2024 is read day first as 2024-01-05 and joined with the Time
            // column. "x, 1" stays one field, and the blank line adds nothing. OTHER has no
            // SUBSYSTEM row, so its circle key and circle are empty, and FILENAME holds the same
            // date time as CDRDATETIME.
            Assert.Equal(new[] { "9990012345|9123456789|Voice Outgoing|2024-01-05 10:20:30|2024-01-05 10:20:30|0|TESTSUB|TESTKEY|Test Sub Circle|x, 1",
                "111111111|9990054321|Voice Incoming|2024-01-05 11:00:00|2024-01-05 11:00:00|0|TESTSUB|TESTKEY|Test Sub Circle|y",
                "9990011111|9123456789|SMS Outgoing|2024-01-06 12:00:00|2024-01-06 12:00:00|0|OTHER|||z" },
                Column("SELECT CALLINGNUMBER, CALLEDNUMBER, CALLTYPE, CDRDATETIME, FILENAME, FILEKEY, SUBSCRIBER, CIRCLEKEY, CIRCLE, EXTRA FROM '" + t + "' ORDER BY rowid"));
            // The calling summary takes the circle from the number's series, so both 9990 numbers
            // get Test Circle and 111111111 gets none; only the Voice Outgoing row counts 1 in
            // VOICEOUT.
            Assert.Equal(new[] { "Test Circle|9990012345|1|0|2024-01-05 10:20:30", "|111111111|0|0|2024-01-05 11:00:00", "Test Circle|9990011111|0|0|2024-01-06 12:00:00" },
                Column("SELECT CIRCLE, NUMBER, VOICEOUT, SMSIN, CALLDATETIME FROM '" + t + "_CALLINGSUMMARY' ORDER BY rowid"));
            // Called details carry the called number, its series circle and the duration, e.g.
            // 9990054321 with Test Circle and 30.
            Assert.Equal(new[] { "|9123456789|60", "Test Circle|9990054321|30", "|9123456789|0" }, Column("SELECT CIRCLE, NUMBER, DURATION FROM '" + t + "_CALLEDDETAIL' ORDER BY rowid"));
            Assert.Equal(new[] { "C1|9990012345", "C2|111111111", "C1|9990011111" }, Column("SELECT CELLID, NUMBER FROM '" + t + "_CELL' ORDER BY rowid"));
            Assert.Equal(new[] { "TESTSUB|9990012345|Voice Outgoing" }, Column("SELECT SUBSCRIBER, NUMBER, CALLTYPE FROM '" + t + "_SUBSCRIBER' WHERE rowid=1"));
            foreach (string companion in new[] { "_CALLEDSUMMARY", "_CALLINGDETAIL", "_SUBSCRIBER" })
                Assert.Equal("3", Column("SELECT COUNT(*) FROM '" + t + companion + "'")[0]);
            // A new Form1 lists the imported table under CDR.
            using (Form1 main = new Form1())
            {
                main.Show();
                Assert.NotNull(Field<TreeView>(main, "tablesTreeView").Nodes["CDR"].Nodes[t]);
            }

            // Importing the same file a second time leaves both counts checked here at 3 instead
            // of adding rows.
            Import(path);
            Assert.Equal("3", Column("SELECT COUNT(*) FROM '" + t + "'")[0]);
            Assert.Equal("3", Column("SELECT COUNT(*) FROM '" + t + "_CELL'")[0]);
        }

        [Fact]
        public void Import_StopsWhenAsked_AndReadsPipeSeparatedFiles()
        {
            // Six pipe-separated rows follow the header, with calling numbers 9876500010 to
            // 9876500060 and dates 2024-02-01 to 2024-02-06.
            string name = Unique("stop"), path = Path.Combine(TempDir(), name + ".txt");
            File.WriteAllLines(path, new[] { "A Party|B Party|Type|Date|Call Time" }
                .Concat(Enumerable.Range(1, 6).Select(i => "98765000" + i + "0|9123456789|Voice Incoming|2024-02-0" + i + "|08:00:00")));
            treeFileInfo node = Import(path, form =>
            {
                Label label = Field<Label>(form, "labelcompleted");
                // Stop is clicked from the label's TextChanged once it reads "Completed (2)",
                // while the import is still running.
                label.TextChanged += (s, e) => { if (label.Text == "Completed (2)") Click(form, "btnStop_Click"); };
            });

            // RecordCount is 7, the six rows plus the header, while only the first two rows were
            // written. A Party fills CALLINGNUMBER, and Date with Call Time fills the date time.
            Assert.Equal("Stopped", node.Text);
            Assert.Equal(7, node.RecordCount);
            Assert.Equal(new[] { "9876500010|2024-02-01 08:00:00|2024-02-01 08:00:00", "9876500020|2024-02-02 08:00:00|2024-02-02 08:00:00" },
                Column("SELECT CALLINGNUMBER, CDRDATETIME, FILENAME FROM 'CDR_" + name + "' ORDER BY rowid"));
        }

        [Fact]
        public void Import_ReadsOneDateTimeColumn_MapsCallTypeSpelling_FlagsEachCallOnce()
        {
            string name = Unique("one"), path = Path.Combine(TempDir(), name + ".csv");
            File.WriteAllLines(path, new[]
            {
                "Calling Number,Called Number,Call Type,Duration,Call Date Time",
                "9000000001,9811100001,voice outgoing,15,01/03/2025 08:00:00",
                "9000000001,9811100002,GPRS Call,40,02/03/2025 09:30:00"
            });
            // 01/03/2025 is read day first as 2025-03-01, lowercase voice outgoing becomes Voice
            // Outgoing, and GPRS Call is kept. Each summary row has exactly one flag set to 1, in
            // a different column for each call type.
            Assert.Equal("Completed", Import(path).Text);
            Assert.Equal(new[] { "|9000000001|Voice Outgoing|0|1|0|0|0|0|0|0|0|2025-03-01 08:00:00|0", "|9000000001|GPRS Call|0|0|0|0|0|0|0|1|0|2025-03-02 09:30:00|0" },
                Column("SELECT * FROM 'CDR_" + name + "_CALLINGSUMMARY' ORDER BY rowid"));
        }

        // Runs the wizard's Call button on a new CDR table for the operator; returns the CSV's lines in the folder.
        static string[] Download(string dir, string op, string columns, params string[] rows)
        {
            // The table name carries the operator and a unique suffix, and it is the value the
            // wizard's table combo is set to.
            string table = Unique("CDR_w" + op + "_");
            Exec("CdrDatabase", "CREATE TABLE '" + table + "' (" + columns + ");" + string.Concat(rows.Select(r => "INSERT INTO '" + table + "' VALUES (" + r + ");")));
            using (InstantCDRImportDownloadData form = new InstantCDRImportDownloadData())
            {
                form.Show();
                Field<TextBox>(form, "txtDownloadPath").Text = dir;
                Field<ComboBox>(form, "cboCDROperator").SelectedItem = op;
                Field<ComboBox>(form, "cboTableType").SelectedItem = table;
                // The test requires the panel to be enabled once the folder, operator and table
                // are set.
                Assert.True(Field<TableLayoutPanel>(form, "tableLayoutPanel1").Enabled);
                // The click and the wait run inside Act, which must give exactly the one string
                // listed.
                Assert.Equal(new[] { "提示" }, Act(() =>
                {
                    Click(form, "btnCall_Click");
                    // The download counts as done when the folder holds one file and the download
                    // worker is idle.
                    Pump(() => Directory.GetFiles(dir).Length == 1 && !Field<System.ComponentModel.BackgroundWorker>(form, "downloadWorker").IsBusy);
                }));
                Assert.Equal(op + " 无批次IMEI详单数据已保存为", Field<Label>(form, "lblDownloadFilePath").Text);
                Assert.EndsWith(" rows read from " + table, Field<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
                form.Close();
            }
            string file = Directory.GetFiles(dir).Single();
            // The name is mCDRNoData_, then the operator, then today's date, e.g.
            // mCDRNoData_59M2024_01_05.csv, so two downloads for one operator on one day share a
            // file name.
            Assert.Equal("mCDRNoData_" + op + DateTime.Now.ToString("yyyy_MM_dd") + ".csv", Path.GetFileName(file));
            return File.ReadAllLines(file);
        }

        [Fact]
        public void Wizard59M_WritesCallCountsAndImeis()
        {
            string[] lines = Download(TempDir(), "59M", "CDR_UN_NUMBER, INTEGER_NAME, CALL_START_TIME_4, IMEI",
                "'9876543210','5','2024-01-05 10:00','IMEI1'", "'9876543210','7','2024-01-05 11:00','IMEI2'", "'9123456789','3','2024,01,06','IMEI1'");
            // CALL_TIME counts the number's rows, and TEST_1 joins its IMEIs with a space on each
            // of its rows: 9876543210 has two rows with IMEI1 and IMEI2, giving 2 and "IMEI1
            // IMEI2". The date 2024,01,06 loses its commas while 2024-01-05 10:00 is kept, and
            // every field is quoted.
            Assert.Equal(new[]
            {
                "\"CDR_UN_NUMBER\",\"INTEGER_NAME\",\"CALL_START_TIME_4\",\"CALL_TIME\",\"TEST_1\"",
                "\"9876543210\",\"5\",\"2024-01-05 10:00\",\"2\",\"IMEI1 IMEI2\"",
                "\"9876543210\",\"7\",\"2024-01-05 11:00\",\"2\",\"IMEI1 IMEI2\"",
                "\"9123456789\",\"3\",\"20240106\",\"1\",\"IMEI1\""
            }, lines);
        }

        [Fact]
        public void Wizard59M_SecondDownloadOnTheSameDayReplacesTheFile()
        {
            string dir = TempDir(), columns = "CDR_UN_NUMBER, INTEGER_NAME, CALL_START_TIME_4, IMEI";
            // Both downloads use one folder, so the second must replace the file for the
            // single-file wait and the content check to pass; only the second table's row remains.
            Download(dir, "59M", columns, "'9876543210','5','2024-01-05 10:00','IMEI1'");
            Assert.Equal(new[] { "\"CDR_UN_NUMBER\",\"INTEGER_NAME\",\"CALL_START_TIME_4\",\"CALL_TIME\",\"TEST_1\"", "\"9123456789\",\"3\",\"2024-01-06\",\"1\",\"IMEI2\"" },
                Download(dir, "59M", columns, "'9123456789','3','2024-01-06','IMEI2'"));
        }

        [Fact]
        public void Wizard48M_ConvertsSecondsAndSkipsBadRows()
        {
            string[] lines = Download(TempDir(), "48M", "MSISDN_1, INTEGER_NAME, CONNECT_TYPE, CALL_START, CALL_SECOND, LAC, CI, BTS_TYPENAME",
                "'9876543210','2','60','3600','75','','5','GSM'", "'9123456789','1','x','0','0','0','0','LTE'", "'9000000000','4','','','','','','3G'");
            // Seconds become hh:mm:ss, so 3600 gives 01:00:00 and 75 gives 00:01:15. The
            // 9123456789 row, with CONNECT_TYPE x, is absent, while the row of empty values passes
            // through with empty fields.
            Assert.Equal(new[]
            {
                "\"MSISDN_1\",\"INTEGER_NAME\",\"CONNECT_TYPE\",\"CALL_START\",\"CALL_SECOND\",\"LAC\",\"CI\",\"BTS_TYPENAME\"",
                "\"9876543210\",\"2\",\"60\",\"01:00:00\",\"00:01:15\",\"\",\"5\",\"GSM\"",
                "\"9000000000\",\"4\",\"\",\"\",\"\",\"\",\"\",\"3G\""
            }, lines);
        }
    }
}
