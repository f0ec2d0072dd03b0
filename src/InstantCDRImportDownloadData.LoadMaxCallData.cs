/*
 * Loads the rows of the table named by MaxCallTableName from the temporary SQLite database,
 * reshapes them for the 59M and 48M operators, and saves the result as a CSV file in downloadPath.
 * It runs as a DoWork handler, so every progress-bar change goes through Invoke when called off
 * the UI thread. State is shared through form fields: maxCallData holds the loaded table, while
 * the connection, the command object, cdrOperator and callCountAndImeis all live on the form. The
 * progress bar runs as a marquee during the query, counts rows during reshaping, and is set back
 * to continuous at the end.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class InstantCDRImportDownloadData : Form
    {
        /// <summary>
        /// Never throws to the caller: the inner and outer catch blocks discard any exception that
        /// escapes the query and reshaping steps, and the CSV step reports its own errors in the
        /// status strip.
        /// </summary>
        public void LoadMaxCallData(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            try
            {
                // An empty table name skips the load entirely, but the CSV step below still runs
                // on whatever maxCallData already holds.
                if (MaxCallTableName != "")
                {
                    maxCallData = new DataTable();
                    // Marquee mode shows activity while the row count is still unknown.
                    if (InvokeRequired)
                    {
                        Invoke((MethodInvoker)delegate
                        {
                            progressBar.Style = ProgressBarStyle.Marquee;
                            progressBar.MarqueeAnimationSpeed = 30;
                        });
                    }
                    else
                    {
                        progressBar.Style = ProgressBarStyle.Marquee;
                        progressBar.MarqueeAnimationSpeed = 30;
                    }
                    try
                    {
                        // The transaction is committed only after reshaping finishes; if anything
                        // before the commit throws, the empty catch drops the exception and the
                        // commit is skipped.
                        SQLiteTransaction transaction = tempcdrDataBase_conn.BeginTransaction();
                        sqlCommand = tempcdrDataBase_conn.CreateCommand();
                        // Wraps the name in brackets and doubles any closing bracket so it stays
                        // one identifier, e.g. a]b becomes [a]]b].
                        string tableName = "[" + (MaxCallTableName ?? "").Replace("]", "]]") + "]";
                        string sql = "";
                        // All five listed operators run the same full-table query; for any other
                        // operator value sql stays empty.
                        if (cdrOperator == "46M")
                        {
                            sql = "SELECT * FROM " + tableName;
                        }
                        else if (cdrOperator == "47M")
                        {
                            sql = "SELECT * FROM " + tableName;
                        }
                        else if (cdrOperator == "48M")
                        {
                            sql = "SELECT * FROM " + tableName;
                        }
                        else if (cdrOperator == "58M")
                        {
                            sql = "SELECT * FROM " + tableName;
                        }
                        else if (cdrOperator == "59M")
                        {
                            sql = "SELECT * FROM " + tableName;
                        }
                        try
                        {
                            sqlCommand.CommandText = sql;
                            // Load reads every row from the reader into the new table, so the
                            // whole result is held in memory.
                            SQLiteDataReader reader = sqlCommand.ExecuteReader();
                            maxCallData = new DataTable();
                            maxCallData.Load(reader);
                        }
                        catch (Exception ex)
                        {
                            ExceptionLogging.SendErrorToText(ex);
                            // A null table tells the steps below that the query failed, so
                            // reshaping is skipped and no CSV is written inline.
                            maxCallData = null;
                        }
                        if (maxCallData != null)
                        {
                            // The bar's maximum is the raw row count, matching the 1-based
                            // counters the reshaping loops write into Value.
                            if (InvokeRequired)
                            {
                                Invoke((MethodInvoker)delegate
                                {
                                    progressBar.Maximum = maxCallData.Rows.Count;
                                });
                            }
                            else
                            {
                                progressBar.Maximum = maxCallData.Rows.Count;
                            }
                            // Rebuilds the table with the call count and IMEI values for each
                            // number; any failure discards the whole rebuilt table.
                            if (cdrOperator == "59M")
                            {
                                DataTable dataTable = new DataTable();
                                try
                                {
                                    int i = 0;
                                    dataTable.Columns.Add("CDR_UN_NUMBER", typeof(string));
                                    dataTable.Columns.Add("INTEGER_NAME", typeof(int));
                                    dataTable.Columns.Add("CALL_START_TIME_4", typeof(string));
                                    dataTable.Columns.Add("CALL_TIME", typeof(string));
                                    dataTable.Columns.Add("TEST_1", typeof(string));
                                    foreach (DataRow mCDRDATA in maxCallData.Rows)
                                    {
                                        i++;
                                        if (InvokeRequired)
                                        {
                                            Invoke((MethodInvoker)delegate
                                            {
                                                progressBar.Value = i;
                                            });
                                        }
                                        else
                                        {
                                            progressBar.Value = i;
                                        }
                                        // array[3] and array[4] come from callCountAndImeis, read
                                        // right after GetIMEIUsedNumber is called with this row's
                                        // CDR_UN_NUMBER, so those two steps must stay in this
                                        // order.
                                        object[] array = new object[5];
                                        GetIMEIUsedNumber(mCDRDATA["CDR_UN_NUMBER"].ToString());
                                        array[0] = mCDRDATA["CDR_UN_NUMBER"];
                                        array[1] = mCDRDATA["INTEGER_NAME"];
                                        array[2] = mCDRDATA["CALL_START_TIME_4"];
                                        array[3] = callCountAndImeis[0];
                                        array[4] = callCountAndImeis[1];
                                        dataTable.Rows.Add(array);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogging.SendErrorToText(ex);
                                    // Any exception, including a missing column, leaves
                                    // maxCallData null after the assignment below, so no CSV is
                                    // written inline.
                                    dataTable = null;
                                }
                                maxCallData = dataTable;
                            }
                            // Rebuilds the table with whole-number columns normalised and the two
                            // time columns shown as durations.
                            if (cdrOperator == "48M")
                            {
                                int j = 0;
                                DataTable dataTable3 = new DataTable();
                                dataTable3.Columns.Add("MSISDN_1", typeof(string));
                                dataTable3.Columns.Add("INTEGER_NAME", typeof(int));
                                dataTable3.Columns.Add("CONNECT_TYPE", typeof(string));
                                dataTable3.Columns.Add("CALL_START", typeof(string));
                                dataTable3.Columns.Add("CALL_SECOND", typeof(string));
                                dataTable3.Columns.Add("LAC", typeof(string));
                                dataTable3.Columns.Add("CI", typeof(string));
                                dataTable3.Columns.Add("BTS_TYPENAME", typeof(string));
                                // Unlike the 59M branch, an error here is caught per row, so a bad
                                // row is logged and skipped while the rest are kept.
                                foreach (DataRow mCDRDATA3 in maxCallData.Rows)
                                {
                                    object[] array3 = new object[8];
                                    j++;
                                    if (InvokeRequired)
                                    {
                                        Invoke((MethodInvoker)delegate
                                        {
                                            progressBar.Value = j;
                                        });
                                    }
                                    else
                                    {
                                        progressBar.Value = j;
                                    }
                                    try
                                    {
                                        array3[0] = mCDRDATA3["MSISDN_1"];
                                        array3[1] = mCDRDATA3["INTEGER_NAME"];
                                        // Empty values stay empty; others are parsed and
                                        // reprinted, so "0042" becomes "42" and a non-integer such
                                        // as "12.5" throws and drops the row.
                                        if (mCDRDATA3["CONNECT_TYPE"].ToString() != "")
                                        {
                                            int connectType = Convert.ToInt32(mCDRDATA3["CONNECT_TYPE"].ToString());
                                            array3[2] = connectType.ToString();
                                        }
                                        else
                                        {
                                            array3[2] = "";
                                        }
                                        if (mCDRDATA3["CALL_START"].ToString() != "")
                                        {
                                            int callStart = Convert.ToInt32(mCDRDATA3["CALL_START"].ToString());
                                            // Seconds are shown as a TimeSpan string: 3725 gives
                                            // "01:02:05" and 90000 gives "1.01:00:00".
                                            array3[3] = TimeSpan.FromSeconds(callStart).ToString();
                                        }
                                        else
                                        {
                                            array3[3] = "";
                                        }
                                        // Same conversion as CALL_START, applied to the call's
                                        // length in seconds.
                                        if (mCDRDATA3["CALL_SECOND"].ToString() != "")
                                        {
                                            int seconds = Convert.ToInt32(mCDRDATA3["CALL_SECOND"].ToString());
                                            array3[4] = TimeSpan.FromSeconds(seconds).ToString();
                                        }
                                        else
                                        {
                                            array3[4] = "";
                                        }
                                        // LAC and CI get the same integer normalisation as
                                        // CONNECT_TYPE.
                                        if (mCDRDATA3["LAC"].ToString() != "")
                                        {
                                            int lac = Convert.ToInt32(mCDRDATA3["LAC"].ToString());
                                            array3[5] = lac.ToString();
                                        }
                                        else
                                        {
                                            array3[5] = "";
                                        }
                                        if (mCDRDATA3["CI"].ToString() != "")
                                        {
                                            int cellId = Convert.ToInt32(mCDRDATA3["CI"].ToString());
                                            array3[6] = cellId.ToString();
                                        }
                                        else
                                        {
                                            array3[6] = "";
                                        }
                                        // BTS_TYPENAME is copied without conversion.
                                        array3[7] = mCDRDATA3["BTS_TYPENAME"];
                                        dataTable3.Rows.Add(array3);
                                    }
                                    catch (Exception ex)
                                    {
                                        ExceptionLogging.SendErrorToText(ex);
                                    }
                                }
                                // Replaces the raw query result with the reshaped table, which
                                // keeps only the eight columns listed above.
                                maxCallData = dataTable3;
                            }
                        }
                        // Commits only after the reshaping has completed.
                        transaction.Commit();
                    }
                    catch
                    {
                    }
                    // The row-count display is refreshed only when running off the UI thread.
                    if (InvokeRequired)
                    {
                        Invoke(new MethodInvoker(ShowRowCount));
                    }
                }
            }
            catch
            {
            }
            // Off the UI thread the CSV is written by WriteCsv through Invoke; only on the UI
            // thread does the block below write it, and only when maxCallData is not null.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(WriteCsv));
            }
            else if (maxCallData != null)
            {
                string line = string.Empty;
                try
                {
                    int num = 0;
                    // The file is named mCDRNoData_ plus the operator code plus the current day as
                    // year_month_day; FileMode.Create overwrites a file of the same name.
                    FileStream fileStream = new FileStream(Path.Combine(downloadPath, "mCDRNoData_" + cdrOperator + DateTime.Now.ToString("yyyy_MM_dd") + ".csv"), FileMode.Create);
                    // A 512-byte buffer is flushed after every line, so a failure partway through
                    // leaves the lines already written in the file.
                    StreamWriter streamWriter = new StreamWriter(fileStream, Encoding.Default, 512);
                    try
                    {
                        foreach (DataColumn column in maxCallData.Columns)
                        {
                            // The header puts each column's ToString text in double quotes, with
                            // commas between them but none after the last.
                            line = line + "\"" + column + "\"";
                            if (num != maxCallData.Columns.Count - 1)
                            {
                                line = line + ",";
                            }
                            num++;
                        }
                        streamWriter.WriteLine(line);
                        streamWriter.Flush();
                        // line is reset for each row so the header text does not carry into the
                        // first data line.
                        foreach (DataRow row in maxCallData.Rows)
                        {
                            line = "";
                            object[] value = row.ItemArray;
                            num = 0;
                            foreach (object arg in value)
                            {
                                // Commas are removed from each value and double quotes are doubled
                                // before the value is quoted, e.g. 1,234 "x" becomes "1234 ""x""".
                                line = line + "\"" + arg.ToString().Replace(",", "").Replace("\"", "\"\"") + "\"";
                                if (num != value.Count() - 1)
                                {
                                    line = line + ",";
                                }
                                num++;
                            }
                            streamWriter.WriteLine(line);
                            streamWriter.Flush();
                        }
                        // Closing here flushes the file before the success messages are shown; the
                        // finally block then disposes the writer again.
                        streamWriter.Close();
                        // The label and the message box confirm the save and name the operator.
                        lblDownloadFilePath.Text = cdrOperator + " 无批次IMEI详单数据已保存为";
                        MessageBox.Show("开始保存非批次IMEI数据到检材路径下成功！", "提示");
                    }
                    finally
                    {
                        if (streamWriter != null)
                        {
                            streamWriter.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from creating or writing the file are shown in the status strip
                    // instead of a dialog.
                    toolStripStatusLabel1.Text = ex.Message;
                }
            }
            // Returns the bar to continuous mode with the animation stopped whether or not the
            // load and save succeeded.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate
                {
                    progressBar.Style = ProgressBarStyle.Continuous;
                    progressBar.MarqueeAnimationSpeed = 0;
                });
            }
            else
            {
                progressBar.Style = ProgressBarStyle.Continuous;
                progressBar.MarqueeAnimationSpeed = 0;
            }
        }
    }
}
