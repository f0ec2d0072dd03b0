/*
 * Imports the rows held in multifilelist into a SQLite database in two transactional stages and
 * reports progress on the form. The first entry is treated as a header. Names in columnlist are
 * mapped to cell positions. Each later row is then normalised (phone numbers, call type,
 * date-time) and written to the main table and to six summary, detail, subscriber and cell tables.
 * After that transaction commits, a second pass reads each distinct subscriber from the main table
 * and rewrites it, with circle data, in the main and _SUBSCRIBER tables. Form-level state
 * (cdrDataBase_conn, columnlist, stopImport and the progress controls) is shared, and control
 * updates go through Invoke when the method runs off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Data.SQLite;
using System.Data;

namespace CDRDataAnalysis
{
    public partial class MultipleImportData : Form
    {
        /// <summary>
        /// Runs the whole import for one file. tinfo's Text moves through "Importing", "Updating"
        /// and "Completed", and cdrname forms the table name. Every row in multifilelist must hold
        /// its cells in columnlist order, because indexes found by name in columnlist are used
        /// directly on each row.
        /// </summary>
        public void ImportingData(treeFileInfo tinfo, string cdrname)
        {
            // Each index is the position in columnlist of a recognised column, with -1 meaning
            // absent. Most later reads check both -1 and the row length before indexing.
            int temp_callingnumber = -1, temp_callednumber = -1, temp_calltype = -1, temp_duration = -1, temp_subscriber = -1, temp_cellid = -1;
            // Set when any combined date-time column exists. In that case the TIME column is not
            // used as the time part.
            bool is_mem_datetimecolumn = false;
            int mem_calldatetime = -1, mem_calldate_time = -1, mem_eventtimestamp = -1, mem_datecolumn = -1, mem_timecolumn = -1;
            // Shared across rows, but recomputed for every row that has a parsed date-time.
            int subscriberfound = 0;
            int columncount;

            // tinfo's Text tracks the stage: "Updating" and "Completed" follow later.
            tinfo.Text = "Importing";

            //If No temp cdr file is seleted then it will not execute the process
            if (multifilelist.Count <= 1)
            {
                // The first entry is the header, so fewer than two entries means there are no data
                // rows. tinfo is left showing "Importing".
                return;
            }

            if (InvokeRequired)
            {
                // The field is set on the UI thread when called from a worker. For example,
                // cdrname "JAN" gives "CDR_JAN".
                Invoke((MethodInvoker)(() => cdrTableName = "CDR_" + cdrname));
            }
            else
            {
                cdrTableName = "CDR_" + cdrname;
            }

            if (cdrTableName == "")
            {
                cdrTableName = "CDR_DEFAULT";
            }

            if (CreateCDRDataTable(cdrTableName) == true)
            {
                // A true result from CreateCDRDataTable ends the import before any transaction is
                // opened or any row is written.
                return;
            }
            // tab_name is kept equal to the table being filled.
            tab_name = cdrTableName;

            // columncount tracks the position in columnlist, so each recorded index equals a cell
            // position in every row. For example, columnlist [SUBSCRIBER, CALLINGNUMBER] gives
            // temp_subscriber 0 and temp_callingnumber 1.
            columncount = 0;

            //Check all columname to mapping into cdrdatabase columname
            foreach (string t in columnlist)
            {
                try
                {
                    if (t == "CALLINGNUMBER")
                    {
                        temp_callingnumber = columncount;
                    }
                    if (t == "CALLEDNUMBER")
                    {
                        temp_callednumber = columncount;
                    }
                    if (t == "CALLTYPE")
                    {
                        temp_calltype = columncount;
                    }
                    if (t == "DURATION")
                    {
                        temp_duration = columncount;
                    }
                    if (t == "SUBSCRIBER")
                    {
                        temp_subscriber = columncount;
                    }
                    if (t == "CELLID")
                    {
                        temp_cellid = columncount;
                    }
                    if (t == "CDRDATETIME")
                    {
                        // CDRDATETIME supplies the date part, and TIME the time part when no
                        // combined column exists.
                        mem_datecolumn = columncount;
                    }
                    if (t == "TIME")
                    {
                        mem_timecolumn = columncount;
                    }
                    if (t == "CALLDATETIME" || t == "CALLDATE_TIME" || t == "EVENTTIMESTAMP")
                    {
                        // When more than one of these three columns is present, all of them are
                        // later joined in the order CALLDATETIME, CALLDATE_TIME, EVENTTIMESTAMP.
                        is_mem_datetimecolumn = true;
                        if (t == "CALLDATETIME")
                        {
                            mem_calldatetime = columncount;
                        }
                        if (t == "CALLDATE_TIME")
                        {
                            mem_calldate_time = columncount;
                        }
                        if (t == "EVENTTIMESTAMP")
                        {
                            mem_eventtimestamp = columncount;
                        }
                    }
                    try
                    {
                        // Failures from StoreData are swallowed so that columncount still advances
                        // and later indexes stay aligned with the row cells.
                        StoreData(cdrDataBase_conn, cdrTableName, t);
                    }
                    catch
                    {

                    }
                    columncount++;
                }
                catch
                {
                }
            }

            // Runs once, after column mapping and before any row is read.
            CallTypeRows();

            // One transaction wraps every row insert. It is committed after the loop, including
            // when the loop ends through stopImport.
            SQLiteTransaction outerTransaction = cdrDataBase_conn.BeginTransaction();

            bool headerskipped = false;

            if (HwProgress.InvokeRequired)
            {
                // Maximum counts the header entry too, matching the progress counter that advances
                // on every entry.
                HwProgress.Invoke((MethodInvoker)(() => HwProgress.Maximum = multifilelist.Count));
            }
            else
            {
                HwProgress.Maximum = multifilelist.Count;
            }

            int progress = 0;

            //foreach row from selected leftcdr temp file
            foreach (List<object> arr in multifilelist)
            {
                if (stopImport == true)
                {
                    // Checked at the start of each entry. Rows already inserted are kept, because
                    // the commit still follows the loop.
                    break;
                }

                // Reset per row. At most one flag is set to 1 by the call type chain further down.
                int pri_voiceincall = 0, pri_voiceoutcall = 0, pri_datacall = 0, pri_smsincall = 0, pri_smsoutcall = 0;
                int pri_ussdcall = 0, pri_internetcall = 0, pri_gprscall = 0, pri_smsccall = 0;
                string voiceinvalue = "", voiceoutvalue = "", datavalue = "", smsinvalue = "";

                // Only the first entry is skipped as the header. Empty rows are skipped as well,
                // but they still advance progress.
                if (headerskipped == true)
                {
                    if (arr.Count != 0)
                    {
                        string calling = "", callingcircle = "";

                        //Convert Calling Number to 10 digit
                        try
                        {
                            // There is no row length check here. An index past the row's end
                            // throws, the catch below absorbs it, and calling stays "".
                            if (temp_callingnumber != -1)//if valid
                            {
                                calling = arr[temp_callingnumber].ToString();
                                // A 12-character value starting with "91" is cut to 10 characters,
                                // e.g. "919876543210" becomes "9876543210". It is written back so
                                // the main table stores the short form too. Circle lookup runs
                                // only for 10-character results.
                                if (calling.Length == 12)
                                {
                                    if (calling.Substring(0, 2) == "91")
                                    {
                                        calling = calling.Substring(2, 10);
                                        arr[temp_callingnumber] = calling;
                                        callingcircle = GetCircleInfo(calling);
                                    }
                                }
                                else if (calling.Length == 10)
                                {
                                    callingcircle = GetCircleInfo(calling);
                                }
                                // Spaces are removed only from the local copy and only after the
                                // circle lookup. The row cell keeps its spaces unless the number
                                // ends up empty.
                                calling = calling.Replace(" ", "");
                                if (calling == "")
                                {
                                    // An empty number becomes the placeholder "111111111" in both
                                    // the local value and the row cell.
                                    calling = "111111111";
                                    arr[temp_callingnumber] = "111111111";
                                }
                            }
                        }
                        catch
                        {
                        }

                        string called = "", calledcircle = "";

                        //Convert Called Number to 10 digit
                        try
                        {
                            if (temp_callednumber != -1)//if valid
                            {
                                // Same rules as the calling number, with an explicit row length
                                // check first.
                                if (arr.Count > temp_callednumber)
                                {
                                    called = arr[temp_callednumber].ToString();
                                    if (called.Length == 12)
                                    {
                                        if (called.Substring(0, 2) == "91")
                                        {
                                            called = called.Substring(2, 10);
                                            arr[temp_callednumber] = called;
                                            calledcircle = GetCircleInfo(called);
                                        }
                                    }
                                    else if (called.Length == 10)
                                    {
                                        calledcircle = GetCircleInfo(called);
                                    }
                                    called = called.Replace(" ", "");
                                    if (called == "")
                                    {
                                        called = "111111111";
                                        arr[temp_callednumber] = "111111111";
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                        string calltype = "";
                        try
                        {
                            //Get and Check Call Type column is valid
                            if (arr.Count > temp_calltype && temp_calltype != -1)
                            {
                                calltype = arr[temp_calltype].ToString(); //get call type data from file row
                                if (calltype != "")
                                {
                                    try
                                    {
                                        //Called calltype associate record from call type dictionary
                                        calltype = calltypecollection.AsEnumerable().FirstOrDefault(x => string.Equals(x.Field<string>("CALLTYPE"), calltype, StringComparison.OrdinalIgnoreCase))?["CALLTYPE"].ToString() ?? calltype;
                                        if (calltype != "")
                                        {
                                            // Written back so the main table also stores the
                                            // canonical call type.
                                            arr[temp_calltype] = calltype;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                        //Concate date and time column to date_time type column
                        string temp_time = "", temp_date = "", temp_myCallDateTime = "";

                        try
                        {
                            //if it is date_time column type then concate all with space
                            if (is_mem_datetimecolumn == true)
                            {
                                // An index of -1 always passes these length tests, so only present
                                // columns limit them. For example, CALLDATETIME at 3 and
                                // EVENTTIMESTAMP at 7 in an 8-cell row give cell3 + " " + cell7.
                                if (arr.Count > mem_calldatetime && arr.Count > mem_calldate_time && arr.Count > mem_eventtimestamp)
                                {
                                    if (mem_calldatetime != -1 || mem_calldate_time != -1 || mem_eventtimestamp != -1)
                                    {
                                        temp_time = String.Join(" ", new[] { mem_calldatetime, mem_calldate_time, mem_eventtimestamp }.Where(i => i != -1).Select(i => arr[i]));
                                    }
                                    else
                                    {
                                        temp_time = "NoDateTime";
                                    }
                                }
                            }
                            else if (arr.Count > mem_timecolumn)
                            {
                                // With no combined column, the TIME cell is the time part, or
                                // "NoDateTime" when there is no TIME column.
                                if (mem_timecolumn != -1)
                                {
                                    temp_time = arr[mem_timecolumn].ToString();
                                }
                                else
                                {
                                    temp_time = "NoDateTime";
                                }
                            }

                            // Without a CDRDATETIME column, -1 passes this test and temp_date
                            // stays "", so the date-time is built from the time part alone.
                            if (arr.Count > mem_datecolumn)
                            {
                                if (mem_datecolumn != -1)
                                {
                                    temp_date = arr[mem_datecolumn].ToString();
                                }

                                try
                                {
                                    // The date is normalised first, then joined with the time,
                                    // stripped of double quotes, parsed and re-emitted as
                                    // yyyy-MM-dd HH:mm:ss.
                                    temp_date = DateConvertToSystemFormat(temp_date);
                                    temp_myCallDateTime = temp_date + " " + temp_time;
                                    temp_myCallDateTime = temp_myCallDateTime.Replace("\"", "");
                                    DateTime calldatetime = DateConverter(temp_myCallDateTime);
                                    temp_myCallDateTime = calldatetime.ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                catch
                                {
                                    // Any throw leaves the date-time empty. That skips all six
                                    // side-table inserts and the two extra main-table columns for
                                    // this row.
                                    temp_myCallDateTime = "";
                                }
                            }
                        }
                        catch
                        {
                        }

                        string temp_durationcol = "";

                        // Missing columns or short rows leave duration, subscriber and cell id as
                        // empty strings.
                        if (arr.Count > temp_duration && temp_duration != -1)
                        {
                            temp_durationcol = arr[temp_duration].ToString();
                        }

                        string temp_subscribercol = "";

                        if (arr.Count > temp_subscriber && temp_subscriber != -1)
                        {
                            temp_subscribercol = arr[temp_subscriber].ToString();
                        }

                        string temp_cellidcol = "";

                        if (arr.Count > temp_cellid && temp_cellid != -1)
                        {
                            temp_cellidcol = arr[temp_cellid].ToString();
                        }

                        // The comparisons are exact and case-sensitive against the canonical names
                        // from the lookup above. An unknown type leaves every flag 0. Only the
                        // first four types copy the duration into a per-type value.
                        if (calltype == "Voice Incoming")
                        {
                            pri_voiceincall = 1;
                            voiceinvalue = temp_durationcol;
                        }
                        else if (calltype == "Voice Outgoing")
                        {
                            pri_voiceoutcall = 1;
                            voiceoutvalue = temp_durationcol;
                        }
                        else if (calltype == "Data Call")
                        {
                            pri_datacall = 1;
                            datavalue = temp_durationcol;
                        }
                        else if (calltype == "SMS Incoming")
                        {
                            pri_smsincall = 1;
                            smsinvalue = temp_durationcol;
                        }
                        else if (calltype == "SMS Outgoing")
                        {
                            pri_smsoutcall = 1;
                        }
                        else if (calltype == "USSD Call")
                        {
                            pri_ussdcall = 1;
                        }
                        else if (calltype == "Internet Call")
                        {
                            pri_internetcall = 1;
                        }
                        else if (calltype == "GPRS Call")
                        {
                            pri_gprscall = 1;
                        }
                        else if (calltype == "SMS SMSC Call")
                        {
                            pri_smsccall = 1;
                        }

                        string qry = "";

                        try
                        {
                            // A row without a parsed date-time is written only to the main table.
                            if (temp_myCallDateTime != "")
                            {
                                ExportData exporter = new ExportData();
                                // subscriberfound is 1 when either the calling or the called
                                // number is found in subscriberList, otherwise 0.
                                if (exporter.SubscriberFind(subscriberList, calling) || exporter.SubscriberFind(subscriberList, called))
                                {
                                    subscriberfound = 1;
                                }
                                else
                                {
                                    subscriberfound = 0;
                                }

                                // Values are positional, so the table's column order must be:
                                // circle, number, type, nine flags, date-time, subscriberfound.
                                // Text goes through SqlText, while the flags are inserted as
                                // unquoted numbers.
                                qry = String.Format(@"INSERT INTO '{0}_CALLINGSUMMARY' VALUES ('{1}','{2}','{3}',{4},{5},{6},{7},{8},{9},{10},{11},{12},'{13}','{14}')",
                                    SqlText(cdrTableName), SqlText(callingcircle), SqlText(calling), SqlText(calltype), pri_voiceincall, pri_voiceoutcall, pri_datacall, pri_smsincall, pri_smsoutcall, pri_ussdcall, pri_internetcall, pri_gprscall, pri_smsccall, temp_myCallDateTime, subscriberfound);
                                StoreIntoTable(cdrDataBase_conn, qry);

                                // Mirrors the calling summary, using the called number and the
                                // called circle.
                                qry = String.Format(@"INSERT INTO '{0}_CALLEDSUMMARY' VALUES ('{1}','{2}','{3}',{4},{5},{6},{7},{8},{9},{10},{11},{12},'{13}','{14}')",
                                    SqlText(cdrTableName), SqlText(calledcircle), SqlText(called), SqlText(calltype), pri_voiceincall, pri_voiceoutcall, pri_datacall, pri_smsincall, pri_smsoutcall, pri_ussdcall, pri_internetcall, pri_gprscall, pri_smsccall, temp_myCallDateTime, subscriberfound);
                                StoreIntoTable(cdrDataBase_conn, qry);

                                // Detail layout: circle, number, type, raw duration, the four
                                // per-type duration values, date-time, subscriberfound.
                                qry = String.Format(@"INSERT INTO '{0}_CALLINGDETAIL' VALUES ('{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')",
                                    SqlText(cdrTableName), SqlText(callingcircle), SqlText(calling), SqlText(calltype), SqlText(temp_durationcol), SqlText(voiceinvalue), SqlText(voiceoutvalue), SqlText(datavalue), SqlText(smsinvalue), temp_myCallDateTime, subscriberfound);
                                StoreIntoTable(cdrDataBase_conn, qry);

                                qry = String.Format(@"INSERT INTO '{0}_CALLEDDETAIL' VALUES ('{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')",
                                    SqlText(cdrTableName), SqlText(calledcircle), SqlText(called), SqlText(calltype), SqlText(temp_durationcol), SqlText(voiceinvalue), SqlText(voiceoutvalue), SqlText(datavalue), SqlText(smsinvalue), temp_myCallDateTime, subscriberfound);
                                StoreIntoTable(cdrDataBase_conn, qry);

                                // Subscriber layout: subscriber cell, calling number, type, the
                                // first four flags only, date-time, subscriberfound.
                                qry = String.Format(@"INSERT INTO '{0}_SUBSCRIBER' VALUES ('{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}')",
                                    SqlText(cdrTableName), SqlText(temp_subscribercol), SqlText(calling), SqlText(calltype), pri_voiceincall, pri_voiceoutcall, pri_datacall, pri_smsincall, temp_myCallDateTime, subscriberfound);
                                StoreIntoTable(cdrDataBase_conn, qry);

                                // Cell layout: cell id, calling number, date-time,
                                // subscriberfound.
                                qry = String.Format(@"INSERT INTO '{0}_CELL' VALUES ('{1}','{2}','{3}','{4}')",
                                    SqlText(cdrTableName), SqlText(temp_cellidcol), SqlText(calling), temp_myCallDateTime, subscriberfound);
                                StoreIntoTable(cdrDataBase_conn, qry);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A throwing insert skips the remaining side inserts for this row but
                            // not the main table insert below.
                            ExceptionLogging.SendErrorToText(ex);
                        }

                        //****Main Table Insert

                        StringBuilder qry2 = new StringBuilder("INSERT INTO '" + SqlText(cdrTableName) + "' (");

                        // Every cell is turned into a string, including the numbers and call type
                        // rewritten above.
                        List<string> dataCollection = arr.ConvertAll<string>(delegate(object i) { return i.ToString(); });

                        int count = 0;

                        string fdata = "";
                        string restdata = "";

                        //data collect for main db
                        try
                        {
                            foreach (var item in dataCollection)
                            {
                                // Cells beyond columnlist.Count are ignored.
                                if (count < columnlist.Count)
                                {
                                    // Single quotes are removed from cell values rather than
                                    // escaped, so "O'Neil" is stored as "ONeil".
                                    string ddata = item.Replace("'", "");
                                    fdata = fdata + "'" + SqlText(columnlist[count]) + "'";
                                    string bdate = "";

                                    // The CDRDATETIME cell is reformatted, and the raw text is
                                    // kept if parsing throws. The combined date-time, when
                                    // present, overrides both.
                                    if (columnlist[count] == "CDRDATETIME")
                                    {
                                        try
                                        {
                                            ddata = DateConvertToSystemFormat(ddata);
                                            DateTime dates = DateConverter(ddata);
                                            bdate = dates.ToString("yyyy-MM-dd HH:mm:ss");
                                        }
                                        catch
                                        {
                                            bdate = ddata;
                                        }
                                        if (temp_myCallDateTime != "")
                                            bdate = temp_myCallDateTime;
                                        restdata = restdata + "'" + SqlText(bdate) + "'";
                                    }
                                    else
                                    {
                                        restdata = restdata + "'" + SqlText(ddata) + "'";
                                    }

                                    // Comma placement is keyed to the row's cell count, not to
                                    // columnlist. With 3 columns and 5 cells, the third pair also
                                    // gets a trailing comma, which is trimmed below.
                                    if (count != dataCollection.Count - 1)
                                    {
                                        restdata = restdata + ",";
                                        fdata = fdata + ",";
                                    }
                                }
                                count++;
                            }
                        }
                        catch
                        {
                        }

                        //insert into main cdr database table for every records
                        if (fdata != "")
                        {
                            try
                            {
                                // When the column list ends in a comma, the value list does too,
                                // so both are trimmed by one character.
                                if (GetLast(fdata, 1) == ",")
                                {
                                    fdata = fdata.Substring(0, fdata.Length - 1);
                                    restdata = restdata.Substring(0, restdata.Length - 1);
                                }
                            }
                            catch
                            {

                            }

                            if (temp_myCallDateTime != "")
                            {
                                // FILENAME and FILEKEY receive the date-time and subscriberfound,
                                // and only for rows with a parsed date-time.
                                fdata = fdata + ",'FILENAME','FILEKEY'";
                                restdata = restdata + ",'" + temp_myCallDateTime + "','" + subscriberfound + "'";
                            }

                            qry2.Append(fdata);
                            qry2.Append(")");
                            qry2.Append(" VALUES (" + restdata + ");");
                            // One insert per row, running inside the outer transaction.
                            StoreIntoTable(cdrDataBase_conn, qry2.ToString());
                        }
                    }
                }
                else
                {
                    // The header entry only sets this flag, so none of its cells are inserted.
                    headerskipped = true;
                }

                try
                {
                    if (InvokeRequired)
                    {
                        // Updates the bar and label from a worker thread. tinfo.RecordCount is set
                        // only on the direct, non-Invoke path below.
                        Invoke((MethodInvoker)(() =>
                        {
                            // Progress is shown before it is incremented, so the first entry shows
                            // 0 and the last shows Count - 1, which stays within Maximum.
                            HwProgress.Value = progress;
                            labelcompleted.Text = "Completed (" + progress + ")";
                        }));
                    }
                    else
                    {
                        HwProgress.Value = progress;
                        labelcompleted.Text = "Completed (" + progress + ")";
                        if (tinfo != null)
                        {
                            tinfo.RecordCount = multifilelist.Count;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionLogging.SendErrorToText(ex);
                }
                progress = progress + 1;
            }

            //committing cdr database first stage transaction then query executed in db
            outerTransaction.Commit();

            // After the commit, a stop ends the method here: the subscriber stage is skipped and
            // tinfo still reads "Importing".
            if (stopImport == true)
            {
                return;
            }

            // A second transaction wraps all subscriber updates.
            SQLiteTransaction subscriberTransaction = cdrDataBase_conn.BeginTransaction();

            subscriberCommand = cdrDataBase_conn.CreateCommand();
            // Reads distinct values from the main table's SUBSCRIBER column. The reader stays open
            // while updates run on the same connection.
            subscriberCommand.CommandText = "select DISTINCT SUBSCRIBER from '" + SqlText(cdrTableName) + "'";
            SQLiteDataReader reader_subs = subscriberCommand.ExecuteReader();

            // The progress counter is reused to count updated subscribers, while Maximum stays at
            // multifilelist.Count.
            progress = 0;

            try
            {
                if (labelcompleted.InvokeRequired)
                {
                    HwProgress.Invoke((MethodInvoker)(() => HwProgress.Value = 0));
                }
                else
                {
                    HwProgress.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ExceptionLogging.SendErrorToText(ex);
            }

            tinfo.Text = "Updating";

            //updating subscriber rows from sub-system list
            while (reader_subs.Read() && stopImport == false)
            {
                // Read runs before stopImport is tested, so a stop ends the loop at the next
                // subscriber, and the updates done so far are still committed.
                try
                {
                    string testsub = reader_subs["SUBSCRIBER"].ToString();
                    // Empty subscriber values are skipped.
                    if (testsub != "")
                    {
                        //Get sub-seystem relevant tower data
                        List<string> towerarray = GetTowerInfo(testsub, separatorchar);
                        // Results with fewer than three entries leave the subscriber unchanged.
                        // Otherwise entries 0, 1 and 2 become the new subscriber, circle key and
                        // circle.
                        if (towerarray.Count > 2)
                        {
                            try
                            {
                                //Update Subscriber data from sub-system list
                                string subscriber = towerarray[0];
                                string circleid = towerarray[1];
                                string circle = towerarray[2];

                                SQLiteCommand command = cdrDataBase_conn.CreateCommand();
                                // Parameterised update whose WHERE clause matches the old value,
                                // so every row with that subscriber is rewritten, first in the
                                // main table and then in _SUBSCRIBER.
                                command.CommandText = "UPDATE '" + SqlText(cdrTableName) + "' SET SUBSCRIBER=@subscriber, CIRCLEKEY=@circleid, CIRCLE=@circle WHERE SUBSCRIBER=@testsub";
                                command.Parameters.AddWithValue("@subscriber", subscriber);
                                command.Parameters.AddWithValue("@circleid", circleid);
                                command.Parameters.AddWithValue("@circle", circle);
                                command.Parameters.AddWithValue("@testsub", testsub);
                                command.ExecuteNonQuery();

                                command = cdrDataBase_conn.CreateCommand();
                                command.CommandText = "UPDATE '" + SqlText(cdrTableName) + "_SUBSCRIBER' SET SUBSCRIBER=@subscriber, CIRCLEKEY=@circleid, CIRCLE=@circle WHERE SUBSCRIBER=@testsub";
                                command.Parameters.AddWithValue("@subscriber", subscriber);
                                command.Parameters.AddWithValue("@circleid", circleid);
                                command.Parameters.AddWithValue("@circle", circle);
                                command.Parameters.AddWithValue("@testsub", testsub);
                                command.ExecuteNonQuery();

                                // Counts only subscribers that were actually updated.
                                progress = progress + 1;

                                try
                                {
                                    if (labelcompleted.InvokeRequired)
                                    {
                                        HwProgress.Invoke((MethodInvoker)(() => HwProgress.Value = progress));
                                        labelcompleted.Invoke((MethodInvoker)(() => labelcompleted.Text = "Updated (" + progress + ")"));
                                    }
                                    else
                                    {
                                        HwProgress.Value = progress;
                                        labelcompleted.Text = "Updated (" + progress + ")";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    ExceptionLogging.SendErrorToText(ex);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            // The reader is closed and its command disposed before the second commit.
            reader_subs.Close();
            subscriberCommand.Dispose();

            //committing cdr database second stage transaction then query executed in db
            subscriberTransaction.Commit();

            // Set even when stopImport ended the update loop early.
            tinfo.Text = "Completed";
        }

        /// <summary>
        /// Returns "" for null and otherwise doubles single quotes so the text fits inside a '...'
        /// literal, e.g. "O'Neil" becomes "O''Neil". It is applied both to values and to table
        /// names written inside quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
