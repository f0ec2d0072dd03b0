/*
 * Checks that the reference, law and export windows show and write what their SQLite databases
 * hold. Each test first clears or creates the rows it needs through Reach.Exec and then opens the
 * form. It then reaches the form's private lists and controls by name and compares cells or file
 * lines with values traced back to the inserted rows.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;
using static CDRDataAnalysis.Tests.Reach;

namespace CDRDataAnalysis.Tests
{
    public class ReferenceAndExportTests
    {
        /// <summary>
        /// Reads a row as the list shows it. The row-th object left after filtering becomes one
        /// string per column, in column order, so the asserts compare displayed text rather than
        /// the model.
        /// </summary>
        static string[] Cells(ObjectListView list, int row)
        {
            object model = list.FilteredObjects.Cast<object>().ElementAt(row);
            return list.Columns.Cast<OLVColumn>().Select(c => c.GetStringValue(model)).ToArray();
        }

        [Fact]
        public void ToolsListsEveryReferenceTable()
        {
            // This array and the next are parallel: the list named at index i must show the table
            // at index i.
            string[] tables = { "MCCMNC", "ISD", "MSC", "Marketing", "Lrn", "RTO_Record", "PolStation_Record", "Pincode_Record", "Handset" };
            string[] lists = { "mccMncList", "isdList", "mscList", "marketingList", "lrnList", "rtoList", "policeStationList", "pincodeList", "handsetList" };
            using (SQLiteConnection conn = Databases.Open("ReferenceDatabase"))
            {
                foreach (string table in tables)
                {
                    Exec(conn, "DELETE FROM " + table);
                    SQLiteCommand columns = conn.CreateCommand();
                    columns.CommandText = "SELECT * FROM " + table;
                    int count;
                    // Reading through SELECT * gives the column count without naming any column,
                    // so one insert statement fits every table.
                    using (SQLiteDataReader reader = columns.ExecuteReader())
                        count = reader.FieldCount;
                    // Each cell holds the table name plus its column index. A three-column ISD,
                    // for example, gets 'ISD0', 'ISD1' and 'ISD2', so a shown cell tells which
                    // table and column it came from.
                    Exec(conn, "INSERT INTO " + table + " VALUES (" + string.Join(",", Enumerable.Range(0, count).Select(i => "'" + table + i + "'")) + ")");
                }
            }
            using (Tools tools = new Tools())
            {
                tools.Show();
                for (int i = 0; i < tables.Length; i++)
                {
                    FastObjectListView list = Field<FastObjectListView>(tools, lists[i]);
                    // The table was emptied first, so exactly one row is expected. Its first cell
                    // must carry index 0 and its last the list's last column index, showing that
                    // the columns keep the table's order.
                    Assert.Equal(1, list.GetItemCount());
                    string[] cells = Cells(list, 0);
                    Assert.Equal(tables[i] + "0", cells[0]);
                    Assert.Equal(tables[i] + (cells.Length - 1), cells.Last());
                }
            }
        }

        [Fact]
        public void LawAndActsListsJoinBoqWithItsHeader()
        {
            using (SQLiteConnection conn = Databases.Open("LawDatabase"))
            {
                Exec(conn, "DELETE FROM BOQ");
                Exec(conn, "DELETE FROM BOQDATA_HEADER");
                // This row's last value '9' matches the header row's first value. The next row
                // ends in '8', which no header row has, and the single-row assert below shows that
                // row is left out.
                Exec(conn, "INSERT INTO BOQ VALUES ('1','F','B','R1','Theft','2','Nos','10','T','9')");
                Exec(conn, "INSERT INTO BOQ VALUES ('2','F','B','R2','Orphan','1','Nos','10','T','8')");
                Exec(conn, "INSERT INTO BOQDATA_HEADER VALUES ('9','u2a','2b','2c','2d','3a','3cd4')");
            }
            using (LawAndActs law = new LawAndActs())
            {
                law.Show();
                string[] lists = { "icaList", "mvaList", "faaList", "jjaList", "poaList", "tpaList" };
                // Each of the six lists ends with a different header column, taken in the header's
                // order after its first column.
                string[] last = { "u2a", "2b", "2c", "2d", "3a", "3cd4" };
                for (int i = 0; i < lists.Length; i++)
                {
                    FastObjectListView list = Field<FastObjectListView>(law, lists[i]);
                    Assert.Equal(1, list.GetItemCount());
                    string[] cells = Cells(list, 0);
                    Assert.Equal("1", cells[0]);
                    Assert.Equal(last[i], cells.Last());
                }
            }
        }

        [Fact]
        public void ExportWindowWritesTheChosenTableSortedAndLimited()
        {
            // A random six-character suffix keeps the table from clashing with other tables in the
            // CDR database.
            string table = "CDR_EXPORT" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (SQLiteConnection conn = Databases.Open("CdrDatabase"))
            {
                Exec(conn, "CREATE TABLE " + table + " (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, CDRDATETIME TEXT)");
                Exec(conn, "INSERT INTO " + table + " VALUES ('1','300','Voice Outgoing','61','2024-01-03 10:00:00'),('300','1','Voice Incoming','120','2024-01-01 10:00:00'),"
                    + "('1','200','Voice Outgoing','5','2024-01-02 10:00:00')");
            }
            using (ImportData window = new ImportData())
            {
                window.Show();
                // The form sorts by DURATION, uses precision item 1 and keeps two rows. The output
                // order is 5 then 61, so the sort is numeric (as text, '120' would come first) and
                // 120 is cut by the limit. Durations are written as 5 gives 1 and 61 gives 2,
                // which is whole minutes rounded up.
                Field<ComboBox>(window, "comboBoxSort").SelectedItem = "DURATION";
                Field<ComboBox>(window, "comboBoxPrecision").SelectedIndex = 1;
                Field<TextBox>(window, "textBoxLimit").Text = "2";
                string[] lines = File.ReadAllLines((string)Call(window, "ExportTable", table, Path.GetTempPath()));
                Assert.Equal(new[] { "CALLINGNUMBER\tCALLEDNUMBER\tCALLTYPE\tDURATION\tCDRDATETIME", "1\t200\tVoice Outgoing\t1\t2024-01-02 10:00:00",
                    "1\t300\tVoice Outgoing\t2\t2024-01-03 10:00:00" }, lines);

                Click(window, "buttonView_Click");
                DataRow row = Field<FastObjectListView>(window, "listFileInfo").Objects.Cast<DataRow>().Single(r => (string)r["TABLENAME"] == table);
                // 3 is the table's row count, and 186 equals the sum of the three durations, 61 +
                // 120 + 5.
                Assert.Equal(new object[] { table, "3", "2", "186" }, row.ItemArray);
            }
        }
    }
}
