/*
 * Runs a search over several SQLite tables when the form loads and shows the combined rows in an
 * ObjectListView. The field searchType picks one of three query shapes; for each entry in
 * SearchKeys one query is run against the table derived from that key, and each result is
 * collected in resultsList. MergeTables then joins these into one DataTable. Its columns become
 * list-view columns, and its rows become the list objects. A failure on one key is reported and
 * skipped, so the remaining keys still run.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace CDRDataAnalysis
{
    public partial class AdvanceSearch : Form
    {
        private void AdvanceSearch_Load(object sender, EventArgs e)
        {
            DataTable allDataTable = new DataTable();
            try
            {
                // resultsList is replaced on every load, so tables from an earlier search are
                // never merged into this one.
                resultsList = new List<DataTable>();
                // The message does not stop the load: with no keys each loop runs zero times and
                // MergeTables receives an empty list.
                if (SearchKeys.Count == 0)
                {
                    MessageBox.Show(DecodeString(13782), DecodeString(3078));
                }
                // This placeholder text stays only if loading fails; on success it is replaced by
                // the row count.
                rowCountLabel.Text = DecodeString(78896);
                if (searchType == DecodeString(12752))
                {
                    foreach (string keyValue in SearchKeys)
                    {
                        try
                        {
                            DataTable keyTable = new DataTable();
                            sqlCommand = cdrDataBase_conn.CreateCommand();
                            // The table name is the key with one decoded fragment removed, while
                            // the full key is still used as the column name in the query.
                            string tableName = keyValue.Replace(DecodeString(12830), "");
                            string query = "";
                            // The typed SIM number is used only when the contain option is off and
                            // searchValue is empty; otherwise searchValue is bound, even if the
                            // box holds text.
                            if (containRadioButton.Checked || searchValue != "")
                            {
                                query = DecodeString(13872) + tableName + DecodeString(13892) + keyValue + DecodeString(78988) + "@value" + DecodeString(19504);
                                sqlCommand.Parameters.AddWithValue("@value", searchValue);
                            }
                            else
                            {
                                string enteredValue = simNumberTextBox.Text;
                                query = DecodeString(13872) + tableName + DecodeString(13892) + keyValue + DecodeString(78930) + "@value" + DecodeString(78978);
                                sqlCommand.Parameters.AddWithValue("@value", enteredValue);
                            }
                            if (dateFilterCheckBox.Checked)
                            {
                                // The picker's date text, a decoded separator and the time text
                                // are joined and parsed with the current culture, then
                                // reformatted. If parsing throws, the catch below reports this key
                                // and its table is left out of the merge.
                                string fromDate = Convert.ToDateTime(fromDatePicker.Text + DecodeString(500) + fromTimePicker.Text).ToString(DecodeString(13098));
                                string toDate = Convert.ToDateTime(toDatePicker.Text + DecodeString(500) + toTimePicker.Text).ToString(DecodeString(13098));
                                query = query + DecodeString(78454) + fromDate + DecodeString(13194) + toDate + DecodeString(494);
                            }
                            // The closing fragment is added after the optional date range, so it
                            // follows any date condition.
                            query = query + DecodeString(32186);
                            sqlCommand.CommandText = query;
                            // Disposing here also disposes the command held in the field; each key
                            // creates a fresh one first.
                            using (sqlCommand)
                            using (SQLiteDataReader dataReader = sqlCommand.ExecuteReader())
                                keyTable.Load(dataReader);
                            // Only keys whose query succeeded reach this line, so resultsList can
                            // hold fewer tables than SearchKeys.
                            resultsList.Add(keyTable);
                        }
                        catch (Exception ex)
                        {
                            // The key is shown with the error so the user can tell which table
                            // failed.
                            MessageBox.Show(keyValue + "\n" + ex.Message, Text);
                        }
                    }
                    allDataTable = MergeTables(resultsList);
                }
                else if (searchType == DecodeString(39364))
                {
                    foreach (string item in SearchKeys)
                    {
                        try
                        {
                            DataTable keyTable = new DataTable();
                            sqlCommand = cdrDataBase_conn.CreateCommand();
                            string tableName = item.Replace(DecodeString(21722), "");
                            string query = "";
                            // This branch mirrors the first mode but uses secondSearchValue and
                            // falls back to the called-number text box.
                            if (secondSearchValue != "")
                            {
                                query = DecodeString(13872) + tableName + DecodeString(79030) + item + DecodeString(79208) + "@value" + DecodeString(19504);
                                sqlCommand.Parameters.AddWithValue("@value", secondSearchValue);
                            }
                            else
                            {
                                string enteredValue = calledNumberTextBox.Text;
                                query = DecodeString(13872) + tableName + DecodeString(79030) + item + DecodeString(79164) + "@value" + DecodeString(6734);
                                sqlCommand.Parameters.AddWithValue("@value", enteredValue);
                            }
                            if (dateFilterCheckBox.Checked)
                            {
                                string fromDate = Convert.ToDateTime(fromDatePicker.Text + DecodeString(500) + fromTimePicker.Text).ToString(DecodeString(13098));
                                string toDate = Convert.ToDateTime(toDatePicker.Text + DecodeString(500) + toTimePicker.Text).ToString(DecodeString(13098));
                                query = query + DecodeString(78454) + fromDate + DecodeString(13194) + toDate + DecodeString(494);
                            }
                            query = query + DecodeString(79246);
                            sqlCommand.CommandText = query;
                            using (sqlCommand)
                            using (SQLiteDataReader dataReader = sqlCommand.ExecuteReader())
                                keyTable.Load(dataReader);
                            resultsList.Add(keyTable);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(item + "\n" + ex.Message, Text);
                        }
                    }
                    allDataTable = MergeTables(resultsList);
                }
                else if (searchType == DecodeString(38954))
                {
                    // endCellPattern is a field, so it is built from the text box only on the
                    // first load where it is empty and is reused after that.
                    if (endCellPattern == "")
                    {
                        // The same decoded fragment wraps both sides of the entered end-cell text.
                        endCellPattern = DecodeString(74946) + endCellTextBox.Text + DecodeString(74946);
                    }
                    foreach (string item in SearchKeys)
                    {
                        try
                        {
                            DataTable keyTable = new DataTable();
                            sqlCommand = cdrDataBase_conn.CreateCommand();
                            string tableName = item.Replace(DecodeString(21916), "");
                            string query = "";
                            // Three cases: any mode other than the decoded one binds the
                            // start-cell text; in that mode a non-empty thirdSearchValue is joined
                            // directly into the query text with no parameter; otherwise the
                            // prepared endCellPattern is bound.
                            if (thirdSearchMode != DecodeString(78880))
                            {
                                query = DecodeString(13872) + tableName + DecodeString(79292) + item + DecodeString(79674) + "@value" + DecodeString(6734);
                                sqlCommand.Parameters.AddWithValue("@value", startCellTextBox.Text);
                            }
                            else if (thirdSearchValue != "")
                            {
                                query = DecodeString(13872) + tableName + DecodeString(79292) + item + DecodeString(79654) + thirdSearchValue;
                            }
                            else
                            {
                                query = DecodeString(13872) + tableName + DecodeString(79292) + item + DecodeString(79608) + "@value" + DecodeString(6734);
                                sqlCommand.Parameters.AddWithValue("@value", endCellPattern);
                            }
                            if (dateFilterCheckBox.Checked)
                            {
                                // Lets the form process pending window messages between keys; this
                                // happens only in this mode and only with the date filter on.
                                Application.DoEvents();
                                string fromDate = Convert.ToDateTime(fromDatePicker.Text + DecodeString(500) + fromTimePicker.Text).ToString(DecodeString(13098));
                                string toDate = Convert.ToDateTime(toDatePicker.Text + DecodeString(500) + toTimePicker.Text).ToString(DecodeString(13098));
                                query = query + DecodeString(78454) + fromDate + DecodeString(13194) + toDate + DecodeString(494);
                            }
                            query = query + DecodeString(79734);
                            sqlCommand.CommandText = query;
                            using (sqlCommand)
                            using (SQLiteDataReader dataReader = sqlCommand.ExecuteReader())
                                keyTable.Load(dataReader);
                            resultsList.Add(keyTable);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(item + "\n" + ex.Message, Text);
                        }
                    }
                    allDataTable = MergeTables(resultsList);
                }
                // Clearing removes the previous columns and rows before the columns of the merged
                // table are added.
                resultListView.Clear();
                // For this key type the list is shown flat, without groups or group item counts.
                if (keytype == DecodeString(6960))
                {
                    resultListView.ShowGroups = false;
                    resultListView.ShowItemCountOnGroups = false;
                }
                try
                {
                    DataColumnCollection columns = allDataTable.Columns;
                    int dataColumnCount = columns.Count;
                    // One list-view column is created per DataTable column, in the same order.
                    for (int j = 0; j < dataColumnCount; j++)
                    {
                        try
                        {
                            string columnHeader = columns[j].ToString();
                            OLVColumn titleColumns = new OLVColumn();
                            titleColumns.Width = 100;
                            // The column name serves as both the header text and the AspectName,
                            // so a column's header and its aspect always match.
                            titleColumns.AspectName = columnHeader;
                            titleColumns.Text = columnHeader;
                            titleColumns.IsEditable = true;
                            // The header text is drawn in RGB 100, 150, 75.
                            titleColumns.HeaderForeColor = Color.FromArgb(100, 150, 75);
                            titleColumns.AutoCompleteEditor = true;
                            titleColumns.Searchable = true;
                            resultListView.Columns.Add(titleColumns);
                        }
                        catch
                        {
                        }
                    }
                    // The rows of the merged table are passed directly as the list objects.
                    resultListView.SetObjects(allDataTable.Rows);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Text);
                    // Returning here skips the row-count update, so the label keeps its
                    // placeholder text.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text);
                return;
            }
            // allDataTable starts as an empty table, so this is false only if MergeTables returned
            // null.
            if (allDataTable != null)
            {
                // Example: a merged table with 42 rows shows "42" followed by the decoded suffix.
                rowCountLabel.Text = allDataTable.Rows.Count.ToString() + DecodeString(79770);
            }
        }
    }
}
