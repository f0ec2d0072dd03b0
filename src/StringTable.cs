/*
 * Maps integer ids to fixed texts and turns an id back into its text, throwing when the id is
 * absent. The static readonly dictionary is filled once, by its initializer's Add calls, when
 * Form1's static state is first used, and DecodeString only reads it. A repeated key would make
 * Add throw ArgumentException during that fill, which surfaces as TypeInitializationException. Ids
 * carry no order or meaning of their own, and the same text can sit under several ids ("CDR_" at
 * 12830, 21722 and 21916), so each caller must ask for its own id.
 */
using System.Collections.Generic;

namespace CDRDataAnalysis
{
    public partial class Form1
    {
        // The one string table behind the four decoders (Form1.DecodeString, AdvanceSearch.DecodeString,
        // FindNumberFinderMap.ResolveString, MaxCallReport.DecodeString): one id space, each text chosen from its use.
        private static readonly Dictionary<int, string> StringTable = new Dictionary<int, string>
        {
            { 494, "'" },  // closes the date filter
            { 500, " " },  // between date and time text
            { 506, "1" },  // least calls / towers
            { 1296, "fastObjectListView1" },
            { 1338, "label1" },
            { 1382, "label2" },
            { 1424, "textBox1" },
            { 1444, "textBox2" },
            { 1464, "comboBox1" },
            { 1486, "label7" },
            { 1524, "button1" },
            { 1542, "groupBox2" },
            { 1596, "label3" },
            { 1640, "textBox3" },
            { 1680, "label8" },
            { 1714, "splitContainer1" },
            { 1748, "$this.Icon" },
            { 1868, "Duration" },
            { 1888, "Number" },
            { 1904, "Count" },
            { 1918, "comboBox2" },
            { 2082, "Close" },
            { 2142, "statusStrip1" },
            { 2554, "Filtered in {0}ms" },
            { 2592, "Filtered {0} items down to {1} items in {2}ms" },
            { 2694, "fastObjectListView2" },
            { 2838, "groupBox3" },
            { 3078, "CDR Data Analysis" },  // message box caption
            { 3960, "button2" },
            { 4008, "button3" },
            { 4364, "$this.BackgroundImage" },
            { 5058, "contextMenuStrip1" },
            { 5188, "Export" },
            { 5306, "Clipboard" },
            { 5512, "CSV File" },
            { 5652, "clipboardToolStripMenuItem.Image" },
            { 5708, "clipboardToolStripMenuItem" },
            { 5856, "csvToolStripMenuItem.Image" },
            { 5914, "csvToolStripMenuItem" },
            { 5960, "linkLabel1" },
            { 6086, "Clear" },
            { 6170, "linkLabel2" },
            { 6220, "trackBar1" },
            { 6242, "gMapControl1" },
            { 6416, "All" },  // top count: every contact
            { 6734, ")" },  // closes an exact or cell condition
            { 6960, "0" },  // keytype: flat list, no groups
            { 8926, "Microsoft Sans Serif" },
            { 9088, "radioButton1" },
            { 9168, "radioButton2" },
            { 10270, "groupBox1" },
            { 10656, "Filter" },
            { 10714, "label5" },
            { 10730, "Number / Cell Id:" },
            { 10770, "Calls" },
            { 10792, "Towers" },
            { 10806, "comboBox3" },
            { 10832, "label4" },
            { 10848, "At least:" },
            { 10874, "textBox4" },
            { 10898, "textBox5" },
            { 10922, "Numbers shown / total:" },
            { 10982, "Find Numbers" },
            { 11022, "checkBox1" },
            { 11044, "Always show labels" },  // marker tool tips
            { 11084, "dateTimePicker1" },
            { 11118, "dateTimePicker2" },
            { 11152, "yyyy/MM/dd" },
            { 11174, "dateTimePicker3" },
            { 11208, "dateTimePicker4" },
            { 11242, "End:" },
            { 11256, "Start:" },
            { 11274, "Tables" },
            { 11294, "treeView1" },
            { 11316, "Show" },  // applies the filter
            { 11328, "splitContainer2" },
            { 11362, "exportToolStripMenuItem.Image" },
            { 11424, "exportToolStripMenuItem" },
            { 11474, "excelToolStripMenuItem.Image" },
            { 11540, "excelToolStripMenuItem" },
            { 11594, "Excel File" },
            { 11616, "toolStripMenuItem2.Image" },
            { 11696, "toolStripMenuItem2" },
            { 11764, "Fit Map to Towers" },
            { 11820, "clearMapToolStripMenuItem.Image" },
            { 11912, "clearMapToolStripMenuItem" },
            { 11992, "Clear Towers from Map" },
            { 12048, "centerMapToolStripMenuItem.Image" },
            { 12126, "centerMapToolStripMenuItem" },
            { 12192, "Center Map on Towers" },
            { 12246, "showAllOnMapToolStripMenuItem.Image" },
            { 12336, "showAllOnMapToolStripMenuItem" },
            { 12414, "Show All Numbers on Map" },
            { 12468, "label6" },
            { 12484, "Latitude/Longitude:" },
            { 12526, "toolStripSeparator1" },
            { 12568, "toolStripButton1.Image" },
            { 12616, "toolStripButton1" },
            { 12652, "Memo" },
            { 12666, "FindNumberFinderMap" },
            { 12708, "Number Finder Map" },
            { 12752, "Max Call Report" },  // Max Call window title; AdvanceSearch searchType: SIM number
            { 12830, "CDR_" },  // stripped from the table name for the TABLE column
            { 13098, "yyyy-MM-dd HH:mm:ss" },
            { 13194, "' AND '" },
            { 13782, "Choose at least one CDR table to search." },
            { 13872, "SELECT '" },
            { 13892, "' AS [TABLE], * FROM [" },
            { 15030, "progressBar1" },
            { 15354, "splitContainer3" },
            { 19504, " || '%')" },  // closes a contains condition
            { 20600, "Number" },  // group-by-number column
            { 20616, "Count" },  // group-by count column
            { 21722, "CDR_" },
            { 21916, "CDR_" },
            { 24598, "tabControl1" },
            { 26398, "button4" },
            { 28602, "Arial" },
            { 28990, "Warning" },
            { 29430, "linkLabel3" },
            { 32186, " ORDER BY CALLINGNUMBER, CDRDATETIME" },
            { 33436, "checkBox2" },
            { 33760, "Output" },
            { 36234, "Data" },  // call type filter (contains)
            { 36276, "SMS" },
            { 36372, "All Call Types" },
            { 36462, "checkBox3" },
            { 37076, "Voice" },
            { 38954, "Cell Search" },  // searchType: start / end cell
            { 39364, "Called Number Search" },  // searchType: called number
            { 43270, "Cell Id" },  // group-by-tower column
            { 44082, "Summary" },
            { 48850, "splitContainer1.BackgroundImage" },
            { 48916, "Tahoma" },
            { 48944, "textFileToolStripMenuItem.Image" },
            { 49014, "textFileToolStripMenuItem" },
            { 49072, "Text File" },
            { 49098, "copyNumberToolStripMenuItem.Image" },
            { 49180, "copyNumberToolStripMenuItem" },
            { 49250, "Copy Contact Number" },
            { 49292, "showCellsOnMapToolStripMenuItem.Image" },
            { 49386, "showCellsOnMapToolStripMenuItem" },
            { 49468, "Show Contact Cells on Map" },
            { 49524, "showCallGraphToolStripMenuItem.Image" },
            { 49614, "showCallGraphToolStripMenuItem" },
            { 49692, "Show Contact Call Graph" },
            { 49744, "showSummaryToolStripMenuItem.Image" },
            { 49850, "showSummaryToolStripMenuItem" },
            { 49944, "Show Summary of Contact's Calls" },
            { 50014, "callDetailsToolStripMenuItem.Image" },
            { 50086, "callDetailsToolStripMenuItem" },
            { 50146, "Call Details" },  // detail tab and its menu item
            { 50174, "selectAllToolStripMenuItem.Image" },
            { 50242, "selectAllToolStripMenuItem" },
            { 50298, "Select All" },  // menu: all contacts; check box: all tables
            { 50322, "advanceSearchToolStripMenuItem.Image" },
            { 50416, "advanceSearchToolStripMenuItem" },
            { 50498, "Advance Search for Number" },
            { 50554, "showOnlyContactToolStripMenuItem.Image" },
            { 50644, "showOnlyContactToolStripMenuItem" },
            { 50722, "Show Only This Contact" },
            { 50772, "Show All Contacts" },
            { 50810, "tabPage1" },
            { 50830, "contextMenuStrip2" },
            { 50868, "outputToolStripMenuItem.Image" },
            { 50932, "outputToolStripMenuItem" },
            { 50984, "clipboardToolStripMenuItem1.Image" },
            { 51042, "clipboardToolStripMenuItem1" },
            { 51088, "csvToolStripMenuItem1.Image" },
            { 51148, "csvToolStripMenuItem1" },
            { 51196, "tabPage2" },
            { 51216, "webBrowser1" },
            { 51242, "tabPage3" },
            { 51262, "Report" },
            { 51284, "webBrowser2" },
            { 51310, "tabPage4" },
            { 51330, "Cell Map" },
            { 51356, "tabPage5" },
            { 51376, "Call Graph" },
            { 51404, "gViewer1" },
            { 51422, "Please wait..." },
            { 51464, "Number:" },
            { 51484, "radioButton5" },
            { 51512, "Custom" },  // top count from the text box
            { 51530, "textBox6" },
            { 51554, "radioButton4" },
            { 51582, "7" },  // top count
            { 51588, "radioButton3" },
            { 51616, "5" },  // top count
            { 51622, "3" },  // top count
            { 51628, "textBox7" },
            { 51652, "Show Top:" },
            { 51678, "Reset all options" },
            { 51742, "pictureBox1" },
            { 51768, "pictureBox2" },
            { 51794, "Dates Only" },  // whole days, times ignored
            { 51834, "Times Only (Daily)" },  // the time range on every day
            { 51876, "Apply" },
            { 51890, "Call Period: From" },
            { 51934, "To" },  // name and text of the label
            { 51942, "Call Type:" },
            { 51966, "Refresh" },
            { 51994, "checkBox4" },
            { 52030, "Incoming" },  // count incoming calls only
            { 52050, "checkBox5" },
            { 52076, "Outgoing" },  // count outgoing calls only
            { 52096, "checkBox6" },
            { 52126, "splitContainer2.BackgroundImage" },
            { 52192, "checkBox7" },
            { 52232, "label9" },
            { 52254, "MaxCallReport" },
            { 52284, "Max Call" },
            { 70986, "No case is open. Open or create a case first." },
            { 71110, "No CDR table is open. Open a CDR table from the tree first." },
            { 74946, "%" },  // wraps the end cell text: contains match
            { 78454, " AND CDRDATETIME BETWEEN '" },
            { 78880, "End" },  // thirdSearchMode: end cell
            { 78896, "Searching..." },
            { 78930, "] WHERE (" },  // SIM number on either side of the call
            { 78978, " IN (CALLINGNUMBER, CALLEDNUMBER))" },
            { 78988, "] WHERE (CALLINGNUMBER || ' ' || CALLEDNUMBER LIKE '%' || " },
            { 79030, "' AS [TABLE], CALLEDNUMBER, CALLINGNUMBER, CALLTYPE, DURATION, CDRDATETIME, CELLID, IMEI FROM [" },
            { 79164, "] WHERE (CALLEDNUMBER = " },
            { 79208, "] WHERE (CALLEDNUMBER LIKE '%' || " },
            { 79246, " ORDER BY CDRDATETIME" },
            { 79292, "' AS [TABLE], CELLID, CDRDATETIME, CALLINGNUMBER, CALLEDNUMBER, CALLTYPE, DURATION, IMEI FROM [" },
            { 79608, "] WHERE (CELLID LIKE " },  // end cell: the tables have one cell column
            { 79654, "] WHERE " },  // thirdSearchValue is a whole condition
            { 79674, "] WHERE (CELLID = " },  // start cell
            { 79734, " ORDER BY CELLID" },
            { 79770, " rows" },
        };

        /// <summary>
        /// Returns the stored text for the id, so two calls with the same id give the same string
        /// instance. An id that is not a key is never mapped to null or an empty string; the call
        /// throws instead. For example, DecodeString(3078) gives "CDR Data Analysis", while
        /// DecodeString(3079) throws KeyNotFoundException with the message "String id 3079 is not
        /// in the string table (src/StringTable.cs).". Because it is internal static, any class in
        /// the assembly can call it without a Form1 instance.
        /// </summary>
        internal static string DecodeString(int id)
        {
            string text;
            // TryGetValue does the existence check and the fetch in one hash lookup, so
            // ContainsKey followed by the indexer is not needed. The explicit throw puts the
            // requested id and the file that holds the table into the exception message.
            if (!StringTable.TryGetValue(id, out text))
                throw new KeyNotFoundException("String id " + id + " is not in the string table (src/StringTable.cs).");
            // The text is returned as stored and callers must treat it so. Entries 2554 and 2592
            // are composite format patterns, and string.Format throws FormatException when it gets
            // fewer arguments than the highest placeholder needs, so 2592 needs three. SQL pieces
            // such as 13872 "SELECT '" and 13892 "' AS [TABLE], * FROM [" stop in the middle of a
            // quote or a bracket. A query is well-formed only when the caller joins such pieces
            // around the right values in the right order.
            return text;
        }
    }
}
