/*
 * Holds the fields and handlers of the advanced search form. A caller fills SearchKeys and the
 * search fields, results land in resultListView, and the start and end cell lists are rebuilt from
 * those results by counting rows per cell. The radio buttons pick the search type and enable one
 * of the four input group boxes. Search and both Refresh controls go through RunSearch, which
 * clears the result filter, reloads and recounts the cells. Selecting a result marks its cell in
 * both cell lists, and selecting a start cell filters the results; the syncing flag stops these
 * two handlers from driving each other.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
    public partial class AdvanceSearch
    {
        private System.ComponentModel.IContainer components;
        private StatusStrip statusStrip;
        private SplitContainer mainSplitContainer;
        private Panel searchPanel;
        private RadioButton containRadioButton;
        private DateTimePicker toTimePicker;
        private DateTimePicker fromTimePicker;
        private Label toLabel;
        private Label fromLabel;
        private DateTimePicker toDatePicker;
        private DateTimePicker fromDatePicker;
        private CheckBox dateFilterCheckBox;
        private Label rowCountLabel;
        private Label rowCountCaptionLabel;
        private Button refreshButton;
        private Button searchButton;
        private GroupBox startCellGroupBox;
        private TextBox startCellTextBox;
        private Label startCellLabel;
        private RadioButton startCellRadioButton;
        private GroupBox calledNumberGroupBox;
        private Button calledNumberClearButton;
        private TextBox calledNumberTextBox;
        private Label calledNumberLabel;
        private RadioButton calledNumberRadioButton;
        private RadioButton simNumberRadioButton;
        private GroupBox simNumberGroupBox;
        private Button simNumberClearButton;
        private TextBox simNumberTextBox;
        private Label simNumberLabel;
        private SplitContainer resultSplitContainer;
        private ContextMenuStrip resultContextMenu;
        private ToolStripMenuItem resultExportMenuItem;
        private ToolStripMenuItem resultExportExcelMenuItem;
        private ToolStripMenuItem resultExportCsvMenuItem;
        private ToolStripMenuItem resultExportTextMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem printMenuItem;
        private ContextMenuStrip startCellContextMenu;
        private ToolStripMenuItem startCellExportMenuItem;
        private ToolStripMenuItem startCellExportExcelMenuItem;
        private ToolStripMenuItem startCellExportCsvMenuItem;
        private ToolStripMenuItem startCellExportTextMenuItem;
        private ToolStripButton refreshToolStripButton;
        private Button startCellClearButton;
        private SplitContainer cellSplitContainer;
        private Label startCellsLabel;
        private Label endCellsLabel;
        private ContextMenuStrip endCellContextMenu;
        private ToolStripMenuItem endCellExportMenuItem;
        private ToolStripMenuItem endCellExportExcelMenuItem;
        private ToolStripMenuItem endCellExportCsvMenuItem;
        private ToolStripMenuItem endCellExportTextMenuItem;
        private FastObjectListView resultListView;
        private FastObjectListView startCellListView;
        private FastObjectListView endCellListView;
        private GroupBox endCellGroupBox;
        private TextBox endCellTextBox;
        private Label endCellLabel;
        private RadioButton endCellRadioButton;

        // Set by the caller (Form1 or MaxCallReport) before Show().
        public List<string> SearchKeys = new List<string>();
        /// <summary>
        /// The search strings start empty. ChooseMode sets searchType and thirdSearchMode, and
        /// searchButton_Click resets the other values.
        /// </summary>
        public string searchType = "", keytype = "", searchValue = "", secondSearchValue = "", thirdSearchValue = "", thirdSearchMode = "", endCellPattern = "";
        public SQLiteConnection cdrDataBase_conn;
        private List<DataTable> resultsList;
        private SQLiteCommand sqlCommand;
        /// <summary>
        /// True while resultListView_SelectedIndexChanged moves the cell-list selections, so the
        /// start-cell handler returns instead of refiltering the results the selection came from.
        /// </summary>
        private bool syncing;

        public AdvanceSearch()
        {
            InitializeComponent();
            // Counts cells once the form has loaded, from whatever resultListView holds at that
            // point.
            Load += (s, e) => ShowCells();
            // Keeps the cell that MarkCell selects visibly marked while focus stays on the result
            // list.
            startCellListView.HideSelection = endCellListView.HideSelection = false;
            // Until a radio button picks a mode, only the SIM number group accepts input.
            EnableGroup(simNumberGroupBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards to Form1.DecodeString so the handlers below can fetch their strings by id.
        /// </summary>
        private static string DecodeString(int id) { return Form1.DecodeString(id); }

        // One table holding the rows of every per-table result; columns are text and a column missing from one table is added.
        internal static DataTable MergeTables(List<DataTable> tables)
        {
            // With an empty list the result has no columns and no rows. Columns appear in the
            // order they are first met.
            DataTable merged = new DataTable();
            foreach (DataTable table in tables)
            {
                foreach (DataColumn column in table.Columns)
                    if (!merged.Columns.Contains(column.ColumnName))
                        merged.Columns.Add(column.ColumnName);
                foreach (DataRow row in table.Rows)
                {
                    DataRow copy = merged.NewRow();
                    foreach (DataColumn column in table.Columns)
                        copy[column.ColumnName] = row[column];
                    merged.Rows.Add(copy);
                }
            }
            return merged;
        }

        /// <summary>
        /// Drops any start-cell filter first so that the reload and the cell counts see every
        /// result. The cells are counted after AdvanceSearch_Load because FillCells reads
        /// resultListView.Objects.
        /// </summary>
        private void RunSearch()
        {
            resultListView.ModelFilter = null;
            AdvanceSearch_Load(this, EventArgs.Empty);
            ShowCells();
        }

        /// <summary>
        /// Enables only the given box among the four. Passing any other group disables all four.
        /// </summary>
        private void EnableGroup(GroupBox group)
        {
            foreach (GroupBox box in new[] { simNumberGroupBox, calledNumberGroupBox, startCellGroupBox, endCellGroupBox })
                box.Enabled = box == group;
        }

        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being set, so the
        /// call for the cleared button returns and only the newly checked button sets the mode.
        /// thirdSearchMode is set only for the end-cell radio and is emptied for every other mode.
        /// </summary>
        private void ChooseMode(RadioButton radio, int type, GroupBox group)
        {
            if (!radio.Checked)
                return;
            searchType = DecodeString(type);
            thirdSearchMode = radio == endCellRadioButton ? DecodeString(78880) : "";
            EnableGroup(group);
        }

        private void simNumberRadioButton_CheckedChanged(object sender, EventArgs e) { ChooseMode(simNumberRadioButton, 12752, simNumberGroupBox); }
        /// <summary>
        /// Shares the SIM number type id and group. The difference is that searchButton_Click takes
        /// the SIM text box value only when this button is checked.
        /// </summary>
        private void containRadioButton_CheckedChanged(object sender, EventArgs e) { ChooseMode(containRadioButton, 12752, simNumberGroupBox); }
        private void calledNumberRadioButton_CheckedChanged(object sender, EventArgs e) { ChooseMode(calledNumberRadioButton, 39364, calledNumberGroupBox); }
        private void startCellRadioButton_CheckedChanged(object sender, EventArgs e) { ChooseMode(startCellRadioButton, 38954, startCellGroupBox); }
        /// <summary>
        /// Start and end cell modes share a type id, and thirdSearchMode tells them apart.
        /// </summary>
        private void endCellRadioButton_CheckedChanged(object sender, EventArgs e) { ChooseMode(endCellRadioButton, 38954, endCellGroupBox); }

        // Search with what the user typed: the values the caller passed give way to the text boxes.
        private void searchButton_Click(object sender, EventArgs e)
        {
            // When containRadioButton is unchecked, searchValue becomes empty. The other three
            // values are always cleared, so values preset by the caller survive Refresh but not
            // Search.
            searchValue = containRadioButton.Checked ? simNumberTextBox.Text : "";
            secondSearchValue = thirdSearchValue = endCellPattern = "";
            RunSearch();
        }

        private void refreshButton_Click(object sender, EventArgs e) { RunSearch(); }
        private void refreshToolStripButton_Click(object sender, EventArgs e) { RunSearch(); }
        private void simNumberClearButton_Click(object sender, EventArgs e) { simNumberTextBox.Clear(); }
        private void calledNumberClearButton_Click(object sender, EventArgs e) { calledNumberTextBox.Clear(); }
        private void startCellClearButton_Click(object sender, EventArgs e) { startCellTextBox.Clear(); }

        /// <summary>
        /// Both constants hold the same column name, so the start and end lists are grouped on the
        /// same column and show the same counts.
        /// </summary>
        private const string StartCell = "CELLID", EndCell = "CELLID";

        private void ShowCells()
        {
            FillCells(startCellListView, StartCell);
            FillCells(endCellListView, EndCell);
        }

        // A list's cells: each cell of the results with its number of rows, most used first.
        private void FillCells(FastObjectListView list, string column)
        {
            DataTable cells = new DataTable();
            cells.Columns.Add("CELLID");
            cells.Columns.Add("COUNT", typeof(int));
            // Rows whose table lacks the column are skipped, and a null cell converts to an empty
            // string that forms its own group. Example: rows with cells X, Y, X give X 2 then Y 1.
            // Ties keep their first-seen order because GroupBy and OrderByDescending preserve
            // order.
            foreach (var cell in resultListView.Objects.OfType<DataRow>().Where(r => r.Table.Columns.Contains(column))
                .GroupBy(r => Convert.ToString(r[column])).OrderByDescending(g => g.Count()))
                cells.Rows.Add(cell.Key, cell.Count());
            // Clear removes the columns as well as the rows, so the columns are added again on
            // every fill.
            list.Clear();
            list.Columns.Add(new OLVColumn("Cell Id", "CELLID") { Width = 150 });
            list.Columns.Add(new OLVColumn("Count", "COUNT") { Width = 70 });
            // The models are the DataRows of cells. MarkCell and the start-cell handler read their
            // CELLID field as a string, which holds because the column is added as text.
            list.SetObjects(cells.Rows);
        }

        // A chosen result marks its cells in the cell lists.
        private void resultListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow row = resultListView.SelectedObject as DataRow;
            // A cleared selection leaves the cell lists as they are.
            if (row == null || syncing)
                return;
            // Setting a cell list's SelectedObject raises that list's SelectedIndexChanged. The
            // flag makes the start-cell handler ignore it, so marking a cell never filters the
            // results.
            syncing = true;
            MarkCell(startCellListView, row, StartCell);
            MarkCell(endCellListView, row, EndCell);
            syncing = false;
        }

        private void MarkCell(FastObjectListView list, DataRow row, string column)
        {
            // When the row's table lacks the column, or no cell matches the id, SelectedObject is
            // set to null.
            string id = row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : null;
            list.SelectedObject = list.Objects.OfType<DataRow>().FirstOrDefault(c => (string)c["CELLID"] == id);
            // Scrolls to the match only when one was found.
            if (list.SelectedIndices.Count > 0)
                list.EnsureVisible(list.SelectedIndices[0]);
        }

        // A chosen start cell shows only the results in that cell; no choice shows them all.
        private void startCellListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            DataRow cell = startCellListView.SelectedObject as DataRow;
            string id = cell == null ? null : (string)cell["CELLID"];
            // Convert.ToString turns a DBNull cell into an empty string, so it matches the empty
            // cell id that FillCells made for such rows.
            resultListView.ModelFilter = id == null ? null : new ModelFilter(o => Convert.ToString(((DataRow)o)[StartCell]) == id);
            // The count shown is the number of rows left after filtering.
            rowCountLabel.Text = resultListView.GetItemCount() + DecodeString(79770);
        }

        /// <summary>
        /// Every export item passes a kind that ExportData.Export matches on: "Excel", "CSV", or
        /// anything else, which is written as tab-separated text.
        /// </summary>
        private void resultExportExcelMenuItem_Click(object sender, EventArgs e) { ExportData.Export(resultListView, "Excel"); }
        private void copyMenuItem_Click(object sender, EventArgs e) { ExportData.CopyToClipboard(resultListView); }
        private void printMenuItem_Click(object sender, EventArgs e) { ExportData.Print(resultListView); }
        private void startCellExportExcelMenuItem_Click(object sender, EventArgs e) { ExportData.Export(startCellListView, "Excel"); }
        private void startCellExportCsvMenuItem_Click(object sender, EventArgs e) { ExportData.Export(startCellListView, "CSV"); }
        private void startCellExportTextMenuItem_Click(object sender, EventArgs e) { ExportData.Export(startCellListView, "Text"); }
        private void endCellExportExcelMenuItem_Click(object sender, EventArgs e) { ExportData.Export(endCellListView, "Excel"); }
        private void endCellExportCsvMenuItem_Click(object sender, EventArgs e) { ExportData.Export(endCellListView, "CSV"); }
        private void endCellExportTextMenuItem_Click(object sender, EventArgs e) { ExportData.Export(endCellListView, "Text"); }

        private void mainSplitContainer_Panel1_Paint(object sender, PaintEventArgs e) { }
        private void mainSplitContainer_SplitterMoved(object sender, SplitterEventArgs e) { }
        private void rowCountLabel_Click(object sender, EventArgs e) { }
        private void rowCountCaptionLabel_Click(object sender, EventArgs e) { }
    }
}
