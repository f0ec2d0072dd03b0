/*
 * Imports delimited CDR text files into SQLite tables from a dialog that lists the files as
 * treeFileInfo nodes. Adding files appends paths not already listed. Import hands a copy of the
 * node list to a BackgroundWorker, which reads each file into multifilelist and columnlist and
 * passes the node and a cleaned-up table name to ImportingData. The stopImport flag is set by Stop
 * or by closing mid-import and is checked between files, so the current file finishes first. The
 * CDR database opens when the form loads, the reference database on the first lookup, and both
 * close with the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class MultipleImportData
    {
        /// <summary>
        /// Rows of the last file read, header row first; ReadCdrFile replaces it for every file, so
        /// it only ever holds one file.
        /// </summary>
        public List<List<object>> multifilelist = new List<List<object>>();
        public List<string> columnlist = new List<string>();
        /// <summary>
        /// Keeps the previous file's value when a file has no non-blank lines, because ReadCdrFile
        /// returns before detecting a new one.
        /// </summary>
        public string separatorchar = ",";
        /// <summary>
        /// Written on the UI thread by Stop or FormClosing and read by the worker before each file.
        /// </summary>
        public bool stopImport;
        public string cdrTableName = "";
        public string tab_name = "";
        public SQLiteConnection cdrDataBase_conn;
        private SQLiteConnection refDataBase_conn;
        private SQLiteCommand subscriberCommand;
        private DataTable calltypecollection;
        private List<string> subscriberList = new List<string>();
        /// <summary>
        /// Cache for GetCircleInfo, keyed by four-character series; misses are stored as "" so each
        /// series is queried once per form.
        /// </summary>
        private readonly Dictionary<string, string> circles = new Dictionary<string, string>();
        /// <summary>
        /// Set when the user closes during an import, so the completion handler closes the form
        /// afterwards.
        /// </summary>
        private bool closeAfterImport;

        /// <summary>
        /// Placed ahead of the reference database's CALLTYPE rows by CallTypeRows.
        /// </summary>
        private static readonly string[] knownCallTypes = { "Voice Incoming", "Voice Outgoing", "SMS Incoming", "SMS Outgoing", "Data Call", "USSD Call", "Internet Call", "GPRS Call", "SMS SMSC Call", "Call Forward" };

        /// <summary>
        /// Keys are header names after ReadCdrFile uppercases them and strips spaces and
        /// punctuation; e.g. "Calling No." becomes CALLINGNO, then CALLINGNUMBER.
        /// </summary>
        private static readonly Dictionary<string, string> columnNames = new Dictionary<string, string>
        {
            { "CALLING", "CALLINGNUMBER" }, { "CALLINGNO", "CALLINGNUMBER" }, { "APARTY", "CALLINGNUMBER" }, { "ANUMBER", "CALLINGNUMBER" },
            { "CALLED", "CALLEDNUMBER" }, { "CALLEDNO", "CALLEDNUMBER" }, { "BPARTY", "CALLEDNUMBER" }, { "BNUMBER", "CALLEDNUMBER" },
            { "DATE", "CDRDATETIME" }, { "CALLDATE", "CDRDATETIME" }, { "DATETIME", "CDRDATETIME" }, { "CALLTIME", "TIME" },
            { "CALLDURATION", "DURATION" }, { "CELL", "CELLID" }, { "FIRSTCELLID", "CELLID" }, { "TYPE", "CALLTYPE" }
        };

        /// <summary>
        /// Each of the 10 date patterns gets four variants (seconds, single-digit hour, minutes
        /// only, no time), plus compact yyyyMMddHHmmss: 41 formats.
        /// </summary>
        private static readonly string[] dateFormats = new[] { "yyyy-MM-dd", "dd/MM/yyyy", "dd-MM-yyyy", "dd.MM.yyyy", "yyyy/MM/dd", "dd-MMM-yyyy", "dd-MMM-yy", "dd/MM/yy", "dd-MM-yy", "yyyyMMdd" }
            .SelectMany(d => new[] { d + " HH:mm:ss", d + " H:mm:ss", d + " HH:mm", d }).Concat(new[] { "yyyyMMddHHmmss" }).ToArray();

        private void MultipleImportData_Load(object sender, EventArgs e)
        {
            cdrDataBase_conn = Databases.Open("CdrDatabase");
            // This first Reference call also opens the reference database; on failure the list is
            // simply empty, since Reference logs and swallows errors.
            subscriberList = Reference("SELECT DISTINCT SUBSCRIBER FROM SUBSYSTEM", null).Select(r => r[0]).ToList();
        }

        private void MultipleImportData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (importWorker.IsBusy)
            {
                stopImport = closeAfterImport = true;
                // Keeps the form open until the worker finishes its current file;
                // RunWorkerCompleted then calls Close again.
                e.Cancel = true;
            }
        }

        private void MultipleImportData_FormClosed(object sender, FormClosedEventArgs e)
        {
            cdrDataBase_conn?.Close();
            refDataBase_conn?.Close();
        }

        private void btnAddFiles_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Title = "Add CDR files", Filter = "CDR files (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AddFiles(dialog.FileNames);
            }
        }

        private void AddFiles(IEnumerable<string> files)
        {
            foreach (string file in files)
            {
                // Paths are compared exactly and case-sensitively.
                if (!treeFiles.Nodes.OfType<treeFileInfo>().Any(n => n.FileName == file))
                    treeFiles.Nodes.Add(new treeFileInfo(file));
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (importWorker.IsBusy || treeFiles.Nodes.Count == 0)
                return;
            stopImport = false;
            btnAddFiles.Enabled = btnImport.Enabled = false;
            btnStop.Enabled = true;
            // ToList gives the worker its own list, so nodes added during the run are not
            // imported; the buttons come back in RunWorkerCompleted.
            importWorker.RunWorkerAsync(treeFiles.Nodes.OfType<treeFileInfo>().ToList());
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            stopImport = true;
        }

        private void importWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ImportFiles((List<treeFileInfo>)e.Argument);
        }

        private void importWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnAddFiles.Enabled = btnImport.Enabled = true;
            btnStop.Enabled = false;
            (Owner as Form1)?.RefreshTree();
            if (closeAfterImport)
                Close();
        }

        // Reads each file and imports it into CDR_<file name>; files already imported are skipped.
        private void ImportFiles(List<treeFileInfo> nodes)
        {
            // Skipping nodes already marked Completed means pressing Import again retries only
            // stopped or failed files.
            foreach (treeFileInfo node in nodes.Where(n => n.Text != "Completed"))
            {
                if (stopImport)
                    break;
                try
                {
                    ReadCdrFile(node.FileName);
                    // Includes the header row.
                    node.RecordCount = multifilelist.Count;
                    // Every character other than letters, digits and underscore becomes "_", e.g.
                    // "site A-1.csv" gives table name site_A_1.
                    ImportingData(node, Regex.Replace(Path.GetFileNameWithoutExtension(node.FileName), "[^A-Za-z0-9_]", "_"));
                }
                catch (Exception ex)
                {
                    // The error is logged and the loop moves on to the next file.
                    ExceptionLogging.SendErrorToText(ex);
                }
                // Any node not Completed is labelled Stopped if a stop was requested by now,
                // otherwise Not imported.
                if (node.Text != "Completed")
                    node.Text = stopImport ? "Stopped" : "Not imported";
            }
        }

        // Fills multifilelist (header row first), separatorchar and columnlist from a CSV/TXT file.
        private void ReadCdrFile(string path)
        {
            // Blank lines are dropped first, so the first non-blank line is the header.
            string[] lines = File.ReadAllLines(path).Where(l => l.Trim() != "").ToArray();
            multifilelist = new List<List<object>>();
            columnlist = new List<string>();
            if (lines.Length == 0)
                return;
            // Picks the candidate that splits the header into most pieces: "a;b;c,d" gives 3 for
            // ";" and 2 for ",", so ";". Ties keep the earlier candidate because OrderByDescending
            // is stable.
            separatorchar = new[] { ",", "\t", ";", "|" }.OrderByDescending(s => lines[0].Split(s[0]).Length).First();
            // The lookahead splits only where an even number of double quotes follows, i.e.
            // outside quotes: "x, y",z gives x, y and z. Values are trimmed and lose their outer
            // quotes.
            foreach (string line in lines)
                multifilelist.Add(Regex.Split(line, Regex.Escape(separatorchar) + "(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)").Select(v => (object)v.Trim().Trim('"').Trim()).ToList());
            foreach (object header in multifilelist[0])
            {
                string name = Regex.Replace(header.ToString().ToUpperInvariant(), @"[\s\.\-/()#'""]", "");
                string known;
                if (columnNames.TryGetValue(name, out known))
                    name = known;
                // Empty names become COLUMN plus the index, repeats get "_" plus the index:
                // headers Date and Call Date both map to CDRDATETIME, so the second becomes
                // CDRDATETIME_1.
                if (name == "" || columnlist.Contains(name))
                    name = (name == "" ? "COLUMN" : name + "_") + columnlist.Count;
                columnlist.Add(name);
            }
        }

        /// <summary>
        /// Returns false on success and true on failure.
        /// </summary>
        private bool CreateCDRDataTable(string table)
        {
            string t = SqlText(table);
            const string summary = "(CIRCLE TEXT, NUMBER TEXT, CALLTYPE TEXT, VOICEIN INTEGER, VOICEOUT INTEGER, DATA INTEGER, SMSIN INTEGER, SMSOUT INTEGER, USSD INTEGER, INTERNET INTEGER, GPRS INTEGER, SMSC INTEGER, CALLDATETIME TEXT, SUBSCRIBERFOUND TEXT)";
            const string detail = "(CIRCLE TEXT, NUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, VOICEIN TEXT, VOICEOUT TEXT, DATA TEXT, SMSIN TEXT, CALLDATETIME TEXT, SUBSCRIBERFOUND TEXT)";
            try
            {
                foreach (string sql in new[]
                {
                    "'" + t + "' (CALLINGNUMBER TEXT, CALLEDNUMBER TEXT, CALLTYPE TEXT, DURATION TEXT, SUBSCRIBER TEXT, CELLID TEXT, CDRDATETIME TEXT, IMEI TEXT, FILENAME TEXT, FILEKEY TEXT, CIRCLEKEY TEXT, CIRCLE TEXT)",
                    "'" + t + "_CALLINGSUMMARY' " + summary, "'" + t + "_CALLEDSUMMARY' " + summary,
                    "'" + t + "_CALLINGDETAIL' " + detail, "'" + t + "_CALLEDDETAIL' " + detail,
                    "'" + t + "_SUBSCRIBER' (SUBSCRIBER TEXT, NUMBER TEXT, CALLTYPE TEXT, VOICEIN TEXT, VOICEOUT TEXT, DATA TEXT, SMSIN TEXT, CALLDATETIME TEXT, SUBSCRIBERFOUND TEXT)",
                    "'" + t + "_CELL' (CELLID TEXT, NUMBER TEXT, CALLDATETIME TEXT, SUBSCRIBERFOUND TEXT)"
                })
                {
                    // The DROP name is the text before " (", e.g. 'T_CELL'. Each table is dropped
                    // and recreated in turn, so a failure part-way leaves the earlier ones already
                    // empty.
                    StoreIntoTable(cdrDataBase_conn, "DROP TABLE IF EXISTS " + sql.Substring(0, sql.IndexOf(" (")));
                    StoreIntoTable(cdrDataBase_conn, "CREATE TABLE " + sql);
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionLogging.SendErrorToText(ex);
                return true;
            }
        }

        // Adds the column to the table when it has none of that name.
        private void StoreData(SQLiteConnection conn, string table, string column)
        {
            try
            {
                SQLiteCommand command = conn.CreateCommand();
                // table_info gives one row per existing column; names are matched ignoring case.
                command.CommandText = "PRAGMA table_info('" + SqlText(table) + "')";
                bool found = false;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        found |= string.Equals(reader["name"].ToString(), column, StringComparison.OrdinalIgnoreCase);
                }
                if (!found)
                    StoreIntoTable(conn, "ALTER TABLE '" + SqlText(table) + "' ADD COLUMN \"" + column.Replace("\"", "\"\"") + "\" TEXT");
            }
            catch (Exception ex)
            {
                ExceptionLogging.SendErrorToText(ex);
            }
        }

        private void StoreIntoTable(SQLiteConnection conn, string sql)
        {
            // Exceptions are not caught here; they reach the caller.
            using (SQLiteCommand command = conn.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        private void CallTypeRows()
        {
            calltypecollection = new DataTable();
            calltypecollection.Columns.Add("CALLTYPE", typeof(string));
            // Distinct removes exact, case-sensitive repeats, keeping the built-in spelling first.
            foreach (string calltype in knownCallTypes.Concat(Reference("SELECT CALLTYPE FROM CALLTYPE", null).Select(r => r[0])).Distinct())
                calltypecollection.Rows.Add(calltype);
        }

        // The circle of a 10-digit number: SERIES row of its first 4 digits in the reference database.
        private string GetCircleInfo(string number)
        {
            // "9876543210" gives series "9876"; numbers of four characters or fewer are used
            // whole.
            string series = number.Length > 4 ? number.Substring(0, 4) : number, circle;
            if (!circles.TryGetValue(series, out circle))
                circles[series] = circle = Reference("SELECT CIRCLE FROM SERIES WHERE SERIES=@v", series).Select(r => r[0]).FirstOrDefault() ?? "";
            return circle;
        }

        // [subscriber, circle key, circle] of a sub-system code, from the reference database's SUBSYSTEM table.
        private List<string> GetTowerInfo(string subscriber, string separator)
        {
            // First matching row as subscriber, circle key, circle; an empty list when nothing
            // matches.
            return Reference("SELECT SUBSCRIBER, CIRCLEKEY, CIRCLE FROM SUBSYSTEM WHERE SUBSCRIBER=@v", subscriber.Trim()).Select(r => r.ToList()).FirstOrDefault() ?? new List<string>();
        }

        private List<string[]> Reference(string sql, string value)
        {
            List<string[]> rows = new List<string[]>();
            try
            {
                if (refDataBase_conn == null)
                    refDataBase_conn = Databases.Open("ReferenceDatabase");
                SQLiteCommand command = refDataBase_conn.CreateCommand();
                command.CommandText = sql;
                // @v is always bound, as null when the query has no value.
                command.Parameters.AddWithValue("@v", value);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => reader[i].ToString()).ToArray());
                }
            }
            catch (Exception ex)
            {
                // Rows read before an error are still returned.
                ExceptionLogging.SendErrorToText(ex);
            }
            return rows;
        }

        // A date (or date and time) in one of the CDR files' formats as yyyy-MM-dd [HH:mm:ss]; unknown forms are returned as they are.
        private string DateConvertToSystemFormat(string date)
        {
            string text = (date ?? "").Trim().Trim('"');
            DateTime value;
            if (!DateTime.TryParseExact(text, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value))
                return text;
            // Time is kept only if the input had one: "dd/MM/yyyy H:mm:ss" input comes back as
            // yyyy-MM-dd HH:mm:ss with a padded hour, and a plain yyyyMMdd as yyyy-MM-dd.
            return value.ToString(text.Contains(":") || text.Length == 14 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd");
        }

        // Parses "date time" (time may be the marker NoDateTime); throws when it is no date.
        private DateTime DateConverter(string datetime)
        {
            // With the marker removed, a date alone parses to midnight.
            string text = datetime.Replace("NoDateTime", "").Trim();
            DateTime value;
            // Inputs matching none of the formats fall back to DateTime.Parse, which throws
            // FormatException when that fails too.
            return DateTime.TryParseExact(text, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value) ? value : DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        private string GetLast(string text, int count)
        {
            // GetLast("919876543210", 10) gives "9876543210"; shorter text comes back unchanged.
            return text.Length <= count ? text : text.Substring(text.Length - count);
        }
    }
}
