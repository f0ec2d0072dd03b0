using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    partial class AdvanceSearch
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvanceSearch));
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.searchPanel = new System.Windows.Forms.Panel();
            this.containRadioButton = new System.Windows.Forms.RadioButton();
            this.toTimePicker = new System.Windows.Forms.DateTimePicker();
            this.fromTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.dateFilterCheckBox = new System.Windows.Forms.CheckBox();
            this.rowCountLabel = new System.Windows.Forms.Label();
            this.rowCountCaptionLabel = new System.Windows.Forms.Label();
            this.refreshButton = new System.Windows.Forms.Button();
            this.searchButton = new System.Windows.Forms.Button();
            this.startCellGroupBox = new System.Windows.Forms.GroupBox();
            this.startCellTextBox = new System.Windows.Forms.TextBox();
            this.startCellLabel = new System.Windows.Forms.Label();
            this.startCellRadioButton = new System.Windows.Forms.RadioButton();
            this.calledNumberGroupBox = new System.Windows.Forms.GroupBox();
            this.calledNumberClearButton = new System.Windows.Forms.Button();
            this.calledNumberTextBox = new System.Windows.Forms.TextBox();
            this.calledNumberLabel = new System.Windows.Forms.Label();
            this.calledNumberRadioButton = new System.Windows.Forms.RadioButton();
            this.simNumberRadioButton = new System.Windows.Forms.RadioButton();
            this.simNumberGroupBox = new System.Windows.Forms.GroupBox();
            this.simNumberClearButton = new System.Windows.Forms.Button();
            this.simNumberTextBox = new System.Windows.Forms.TextBox();
            this.simNumberLabel = new System.Windows.Forms.Label();
            this.resultSplitContainer = new System.Windows.Forms.SplitContainer();
            this.resultContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resultExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultExportExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultExportCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultExportTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCellContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startCellExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCellExportExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCellExportCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startCellExportTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.startCellClearButton = new System.Windows.Forms.Button();
            this.cellSplitContainer = new System.Windows.Forms.SplitContainer();
            this.startCellsLabel = new System.Windows.Forms.Label();
            this.endCellsLabel = new System.Windows.Forms.Label();
            this.endCellContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.endCellExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endCellExportExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endCellExportCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.endCellExportTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultListView = new BrightIdeasSoftware.FastObjectListView();
            this.startCellListView = new BrightIdeasSoftware.FastObjectListView();
            this.endCellListView = new BrightIdeasSoftware.FastObjectListView();
            this.endCellGroupBox = new System.Windows.Forms.GroupBox();
            this.endCellTextBox = new System.Windows.Forms.TextBox();
            this.endCellLabel = new System.Windows.Forms.Label();
            this.endCellRadioButton = new System.Windows.Forms.RadioButton();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.searchPanel.SuspendLayout();
            this.startCellGroupBox.SuspendLayout();
            this.calledNumberGroupBox.SuspendLayout();
            this.simNumberGroupBox.SuspendLayout();
            this.resultSplitContainer.Panel1.SuspendLayout();
            this.resultSplitContainer.Panel2.SuspendLayout();
            this.resultSplitContainer.SuspendLayout();
            this.resultContextMenu.SuspendLayout();
            this.startCellContextMenu.SuspendLayout();
            this.cellSplitContainer.Panel1.SuspendLayout();
            this.cellSplitContainer.Panel2.SuspendLayout();
            this.cellSplitContainer.SuspendLayout();
            this.endCellContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startCellListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endCellListView)).BeginInit();
            this.endCellGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // statusStrip
            //
            this.statusStrip.Location = new System.Drawing.Point(0, 597);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(845, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip";
            //
            // mainSplitContainer
            //
            this.mainSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            //
            // mainSplitContainer.Panel1
            //
            this.mainSplitContainer.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainSplitContainer.Panel1.BackgroundImage")));
            this.mainSplitContainer.Panel1.Controls.Add(this.searchPanel);
            this.mainSplitContainer.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.mainSplitContainer_Panel1_Paint);
            //
            // mainSplitContainer.Panel2
            //
            this.mainSplitContainer.Panel2.Controls.Add(this.resultSplitContainer);
            this.mainSplitContainer.Size = new System.Drawing.Size(845, 597);
            this.mainSplitContainer.SplitterDistance = 314;
            this.mainSplitContainer.TabIndex = 2;
            this.mainSplitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.mainSplitContainer_SplitterMoved);
            //
            // searchPanel
            //
            this.searchPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("searchPanel.BackgroundImage")));
            this.searchPanel.Controls.Add(this.endCellGroupBox);
            this.searchPanel.Controls.Add(this.endCellRadioButton);
            this.searchPanel.Controls.Add(this.containRadioButton);
            this.searchPanel.Controls.Add(this.toTimePicker);
            this.searchPanel.Controls.Add(this.fromTimePicker);
            this.searchPanel.Controls.Add(this.toLabel);
            this.searchPanel.Controls.Add(this.fromLabel);
            this.searchPanel.Controls.Add(this.toDatePicker);
            this.searchPanel.Controls.Add(this.fromDatePicker);
            this.searchPanel.Controls.Add(this.dateFilterCheckBox);
            this.searchPanel.Controls.Add(this.rowCountLabel);
            this.searchPanel.Controls.Add(this.rowCountCaptionLabel);
            this.searchPanel.Controls.Add(this.refreshButton);
            this.searchPanel.Controls.Add(this.searchButton);
            this.searchPanel.Controls.Add(this.startCellGroupBox);
            this.searchPanel.Controls.Add(this.startCellRadioButton);
            this.searchPanel.Controls.Add(this.calledNumberGroupBox);
            this.searchPanel.Controls.Add(this.calledNumberRadioButton);
            this.searchPanel.Controls.Add(this.simNumberRadioButton);
            this.searchPanel.Controls.Add(this.simNumberGroupBox);
            this.searchPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchPanel.Location = new System.Drawing.Point(0, 0);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(312, 595);
            this.searchPanel.TabIndex = 0;
            //
            // containRadioButton
            //
            this.containRadioButton.AutoSize = true;
            this.containRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.containRadioButton.Location = new System.Drawing.Point(152, 8);
            this.containRadioButton.Name = "containRadioButton";
            this.containRadioButton.Size = new System.Drawing.Size(121, 17);
            this.containRadioButton.TabIndex = 30;
            this.containRadioButton.TabStop = true;
            this.containRadioButton.Text = "Contain";
            this.containRadioButton.UseVisualStyleBackColor = false;
            this.containRadioButton.CheckedChanged += new System.EventHandler(this.containRadioButton_CheckedChanged);
            //
            // toTimePicker
            //
            this.toTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.toTimePicker.Location = new System.Drawing.Point(197, 382);
            this.toTimePicker.Name = "toTimePicker";
            this.toTimePicker.Size = new System.Drawing.Size(104, 20);
            this.toTimePicker.TabIndex = 29;
            //
            // fromTimePicker
            //
            this.fromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.fromTimePicker.Location = new System.Drawing.Point(197, 342);
            this.fromTimePicker.Name = "fromTimePicker";
            this.fromTimePicker.ShowUpDown = true;
            this.fromTimePicker.Size = new System.Drawing.Size(104, 20);
            this.fromTimePicker.TabIndex = 28;
            //
            // toLabel
            //
            this.toLabel.AutoSize = true;
            this.toLabel.BackColor = System.Drawing.Color.Transparent;
            this.toLabel.Location = new System.Drawing.Point(21, 390);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(29, 13);
            this.toLabel.TabIndex = 27;
            this.toLabel.Text = "To";
            //
            // fromLabel
            //
            this.fromLabel.AutoSize = true;
            this.fromLabel.BackColor = System.Drawing.Color.Transparent;
            this.fromLabel.Location = new System.Drawing.Point(21, 342);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(30, 13);
            this.fromLabel.TabIndex = 26;
            this.fromLabel.Text = "From";
            //
            // toDatePicker
            //
            this.toDatePicker.CustomFormat = "yyyy-MM-dd";
            this.toDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDatePicker.Location = new System.Drawing.Point(61, 382);
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.Size = new System.Drawing.Size(128, 20);
            this.toDatePicker.TabIndex = 25;
            //
            // fromDatePicker
            //
            this.fromDatePicker.CustomFormat = "yyyy-MM-dd";
            this.fromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDatePicker.Location = new System.Drawing.Point(61, 342);
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.Size = new System.Drawing.Size(128, 20);
            this.fromDatePicker.TabIndex = 24;
            //
            // dateFilterCheckBox
            //
            this.dateFilterCheckBox.AutoSize = true;
            this.dateFilterCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.dateFilterCheckBox.Location = new System.Drawing.Point(11, 318);
            this.dateFilterCheckBox.Name = "dateFilterCheckBox";
            this.dateFilterCheckBox.Size = new System.Drawing.Size(106, 17);
            this.dateFilterCheckBox.TabIndex = 23;
            this.dateFilterCheckBox.Text = "Date Filter";
            this.dateFilterCheckBox.UseVisualStyleBackColor = false;
            //
            // rowCountLabel
            //
            this.rowCountLabel.AutoSize = true;
            this.rowCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.rowCountLabel.Location = new System.Drawing.Point(101, 486);
            this.rowCountLabel.Name = "rowCountLabel";
            this.rowCountLabel.Size = new System.Drawing.Size(0, 13);
            this.rowCountLabel.TabIndex = 22;
            this.rowCountLabel.Click += new System.EventHandler(this.rowCountLabel_Click);
            //
            // rowCountCaptionLabel
            //
            this.rowCountCaptionLabel.AutoSize = true;
            this.rowCountCaptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.rowCountCaptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rowCountCaptionLabel.Location = new System.Drawing.Point(5, 486);
            this.rowCountCaptionLabel.Name = "rowCountCaptionLabel";
            this.rowCountCaptionLabel.Size = new System.Drawing.Size(99, 13);
            this.rowCountCaptionLabel.TabIndex = 21;
            this.rowCountCaptionLabel.Text = "Total Rows:";
            this.rowCountCaptionLabel.Click += new System.EventHandler(this.rowCountCaptionLabel_Click);
            //
            // refreshButton
            //
            this.refreshButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.refreshButton.Location = new System.Drawing.Point(141, 422);
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(75, 32);
            this.refreshButton.TabIndex = 20;
            this.refreshButton.Text = "Refresh";
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            //
            // searchButton
            //
            this.searchButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.searchButton.Location = new System.Drawing.Point(53, 422);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(80, 32);
            this.searchButton.TabIndex = 19;
            this.searchButton.Text = "Search";
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            //
            // startCellGroupBox
            //
            this.startCellGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.startCellGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.startCellGroupBox.Controls.Add(this.startCellClearButton);
            this.startCellGroupBox.Controls.Add(this.startCellTextBox);
            this.startCellGroupBox.Controls.Add(this.startCellLabel);
            this.startCellGroupBox.Location = new System.Drawing.Point(8, 184);
            this.startCellGroupBox.Name = "startCellGroupBox";
            this.startCellGroupBox.Size = new System.Drawing.Size(296, 48);
            this.startCellGroupBox.TabIndex = 11;
            this.startCellGroupBox.TabStop = false;
            //
            // startCellTextBox
            //
            this.startCellTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.startCellTextBox.Location = new System.Drawing.Point(64, 16);
            this.startCellTextBox.Name = "startCellTextBox";
            this.startCellTextBox.Size = new System.Drawing.Size(160, 20);
            this.startCellTextBox.TabIndex = 4;
            //
            // startCellLabel
            //
            this.startCellLabel.AutoSize = true;
            this.startCellLabel.Location = new System.Drawing.Point(8, 16);
            this.startCellLabel.Name = "startCellLabel";
            this.startCellLabel.Size = new System.Drawing.Size(55, 13);
            this.startCellLabel.TabIndex = 3;
            this.startCellLabel.Text = "Cell Id";
            this.startCellLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // startCellRadioButton
            //
            this.startCellRadioButton.AutoSize = true;
            this.startCellRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.startCellRadioButton.Location = new System.Drawing.Point(8, 168);
            this.startCellRadioButton.Name = "startCellRadioButton";
            this.startCellRadioButton.Size = new System.Drawing.Size(116, 17);
            this.startCellRadioButton.TabIndex = 10;
            this.startCellRadioButton.Text = "Start Cell";
            this.startCellRadioButton.UseVisualStyleBackColor = false;
            this.startCellRadioButton.CheckedChanged += new System.EventHandler(this.startCellRadioButton_CheckedChanged);
            //
            // calledNumberGroupBox
            //
            this.calledNumberGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.calledNumberGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.calledNumberGroupBox.Controls.Add(this.calledNumberClearButton);
            this.calledNumberGroupBox.Controls.Add(this.calledNumberTextBox);
            this.calledNumberGroupBox.Controls.Add(this.calledNumberLabel);
            this.calledNumberGroupBox.Location = new System.Drawing.Point(8, 104);
            this.calledNumberGroupBox.Name = "calledNumberGroupBox";
            this.calledNumberGroupBox.Size = new System.Drawing.Size(296, 48);
            this.calledNumberGroupBox.TabIndex = 9;
            this.calledNumberGroupBox.TabStop = false;
            //
            // calledNumberClearButton
            //
            this.calledNumberClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.calledNumberClearButton.Location = new System.Drawing.Point(232, 16);
            this.calledNumberClearButton.Name = "calledNumberClearButton";
            this.calledNumberClearButton.Size = new System.Drawing.Size(56, 23);
            this.calledNumberClearButton.TabIndex = 5;
            this.calledNumberClearButton.Text = "Clear";
            this.calledNumberClearButton.UseVisualStyleBackColor = true;
            this.calledNumberClearButton.Click += new System.EventHandler(this.calledNumberClearButton_Click);
            //
            // calledNumberTextBox
            //
            this.calledNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.calledNumberTextBox.Location = new System.Drawing.Point(64, 16);
            this.calledNumberTextBox.Name = "calledNumberTextBox";
            this.calledNumberTextBox.Size = new System.Drawing.Size(160, 20);
            this.calledNumberTextBox.TabIndex = 4;
            //
            // calledNumberLabel
            //
            this.calledNumberLabel.AutoSize = true;
            this.calledNumberLabel.Location = new System.Drawing.Point(8, 16);
            this.calledNumberLabel.Name = "calledNumberLabel";
            this.calledNumberLabel.Size = new System.Drawing.Size(38, 13);
            this.calledNumberLabel.TabIndex = 3;
            this.calledNumberLabel.Text = "Called";
            this.calledNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // calledNumberRadioButton
            //
            this.calledNumberRadioButton.AutoSize = true;
            this.calledNumberRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.calledNumberRadioButton.Location = new System.Drawing.Point(8, 80);
            this.calledNumberRadioButton.Name = "calledNumberRadioButton";
            this.calledNumberRadioButton.Size = new System.Drawing.Size(99, 17);
            this.calledNumberRadioButton.TabIndex = 8;
            this.calledNumberRadioButton.Text = "Called Number";
            this.calledNumberRadioButton.UseVisualStyleBackColor = false;
            this.calledNumberRadioButton.CheckedChanged += new System.EventHandler(this.calledNumberRadioButton_CheckedChanged);
            //
            // simNumberRadioButton
            //
            this.simNumberRadioButton.AutoSize = true;
            this.simNumberRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.simNumberRadioButton.Checked = true;
            this.simNumberRadioButton.Location = new System.Drawing.Point(8, 8);
            this.simNumberRadioButton.Name = "simNumberRadioButton";
            this.simNumberRadioButton.Size = new System.Drawing.Size(119, 17);
            this.simNumberRadioButton.TabIndex = 7;
            this.simNumberRadioButton.TabStop = true;
            this.simNumberRadioButton.Text = "Sim Number";
            this.simNumberRadioButton.UseVisualStyleBackColor = false;
            this.simNumberRadioButton.CheckedChanged += new System.EventHandler(this.simNumberRadioButton_CheckedChanged);
            //
            // simNumberGroupBox
            //
            this.simNumberGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.simNumberGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.simNumberGroupBox.Controls.Add(this.simNumberClearButton);
            this.simNumberGroupBox.Controls.Add(this.simNumberTextBox);
            this.simNumberGroupBox.Controls.Add(this.simNumberLabel);
            this.simNumberGroupBox.Location = new System.Drawing.Point(8, 24);
            this.simNumberGroupBox.Name = "simNumberGroupBox";
            this.simNumberGroupBox.Size = new System.Drawing.Size(296, 48);
            this.simNumberGroupBox.TabIndex = 6;
            this.simNumberGroupBox.TabStop = false;
            //
            // simNumberClearButton
            //
            this.simNumberClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simNumberClearButton.Location = new System.Drawing.Point(232, 16);
            this.simNumberClearButton.Name = "simNumberClearButton";
            this.simNumberClearButton.Size = new System.Drawing.Size(56, 23);
            this.simNumberClearButton.TabIndex = 5;
            this.simNumberClearButton.Text = "Clear";
            this.simNumberClearButton.UseVisualStyleBackColor = true;
            this.simNumberClearButton.Click += new System.EventHandler(this.simNumberClearButton_Click);
            //
            // simNumberTextBox
            //
            this.simNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.simNumberTextBox.Location = new System.Drawing.Point(64, 16);
            this.simNumberTextBox.Name = "simNumberTextBox";
            this.simNumberTextBox.Size = new System.Drawing.Size(160, 20);
            this.simNumberTextBox.TabIndex = 4;
            //
            // simNumberLabel
            //
            this.simNumberLabel.AutoSize = true;
            this.simNumberLabel.Location = new System.Drawing.Point(8, 16);
            this.simNumberLabel.Name = "simNumberLabel";
            this.simNumberLabel.Size = new System.Drawing.Size(53, 13);
            this.simNumberLabel.TabIndex = 3;
            this.simNumberLabel.Text = "Sim No";
            this.simNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // resultSplitContainer
            //
            this.resultSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.resultSplitContainer.Name = "resultSplitContainer";
            this.resultSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            //
            // resultSplitContainer.Panel1
            //
            this.resultSplitContainer.Panel1.Controls.Add(this.resultListView);
            //
            // resultSplitContainer.Panel2
            //
            this.resultSplitContainer.Panel2.Controls.Add(this.cellSplitContainer);
            this.resultSplitContainer.Size = new System.Drawing.Size(525, 595);
            this.resultSplitContainer.SplitterDistance = 211;
            this.resultSplitContainer.TabIndex = 0;
            //
            // resultContextMenu
            //
            this.resultContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resultExportMenuItem,
            this.copyMenuItem,
            this.printMenuItem});
            this.resultContextMenu.Name = "contextMenuStrip";
            this.resultContextMenu.Size = new System.Drawing.Size(169, 70);
            //
            // resultExportMenuItem
            //
            this.resultExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resultExportExcelMenuItem,
            this.resultExportCsvMenuItem,
            this.resultExportTextMenuItem});
            this.resultExportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resultExportMenuItem.Image")));
            this.resultExportMenuItem.Name = "resultExportMenuItem";
            this.resultExportMenuItem.Size = new System.Drawing.Size(168, 22);
            this.resultExportMenuItem.Text = "Export";
            //
            // resultExportExcelMenuItem
            //
            this.resultExportExcelMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resultExportExcelMenuItem.Image")));
            this.resultExportExcelMenuItem.Name = "resultExportExcelMenuItem";
            this.resultExportExcelMenuItem.Size = new System.Drawing.Size(107, 22);
            this.resultExportExcelMenuItem.Text = "Excel";
            this.resultExportExcelMenuItem.Click += new System.EventHandler(this.resultExportExcelMenuItem_Click);
            //
            // resultExportCsvMenuItem
            //
            this.resultExportCsvMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resultExportCsvMenuItem.Image")));
            this.resultExportCsvMenuItem.Name = "resultExportCsvMenuItem";
            this.resultExportCsvMenuItem.Size = new System.Drawing.Size(107, 22);
            this.resultExportCsvMenuItem.Text = "CSV";
            //
            // resultExportTextMenuItem
            //
            this.resultExportTextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("resultExportTextMenuItem.Image")));
            this.resultExportTextMenuItem.Name = "resultExportTextMenuItem";
            this.resultExportTextMenuItem.Size = new System.Drawing.Size(107, 22);
            this.resultExportTextMenuItem.Text = "Text";
            //
            // copyMenuItem
            //
            this.copyMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("copyMenuItem.Image")));
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(168, 22);
            this.copyMenuItem.Text = "Copy";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            //
            // printMenuItem
            //
            this.printMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("printMenuItem.Image")));
            this.printMenuItem.Name = "printMenuItem";
            this.printMenuItem.Size = new System.Drawing.Size(168, 22);
            this.printMenuItem.Text = "Print";
            this.printMenuItem.Click += new System.EventHandler(this.printMenuItem_Click);
            //
            // startCellContextMenu
            //
            this.startCellContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startCellExportMenuItem});
            this.startCellContextMenu.Name = "contextMenuStrip";
            this.startCellContextMenu.Size = new System.Drawing.Size(135, 26);
            //
            // startCellExportMenuItem
            //
            this.startCellExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startCellExportExcelMenuItem,
            this.startCellExportCsvMenuItem,
            this.startCellExportTextMenuItem});
            this.startCellExportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startCellExportMenuItem.Image")));
            this.startCellExportMenuItem.Name = "startCellExportMenuItem";
            this.startCellExportMenuItem.Size = new System.Drawing.Size(134, 22);
            this.startCellExportMenuItem.Text = "Export";
            //
            // startCellExportExcelMenuItem
            //
            this.startCellExportExcelMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startCellExportExcelMenuItem.Image")));
            this.startCellExportExcelMenuItem.Name = "startCellExportExcelMenuItem";
            this.startCellExportExcelMenuItem.Size = new System.Drawing.Size(107, 22);
            this.startCellExportExcelMenuItem.Text = "Excel";
            this.startCellExportExcelMenuItem.Click += new System.EventHandler(this.startCellExportExcelMenuItem_Click);
            //
            // startCellExportCsvMenuItem
            //
            this.startCellExportCsvMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startCellExportCsvMenuItem.Image")));
            this.startCellExportCsvMenuItem.Name = "startCellExportCsvMenuItem";
            this.startCellExportCsvMenuItem.Size = new System.Drawing.Size(107, 22);
            this.startCellExportCsvMenuItem.Text = "CSV";
            this.startCellExportCsvMenuItem.Click += new System.EventHandler(this.startCellExportCsvMenuItem_Click);
            //
            // startCellExportTextMenuItem
            //
            this.startCellExportTextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startCellExportTextMenuItem.Image")));
            this.startCellExportTextMenuItem.Name = "startCellExportTextMenuItem";
            this.startCellExportTextMenuItem.Size = new System.Drawing.Size(107, 22);
            this.startCellExportTextMenuItem.Text = "Text";
            this.startCellExportTextMenuItem.Click += new System.EventHandler(this.startCellExportTextMenuItem_Click);
            //
            // refreshToolStripButton
            //
            this.refreshToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("refreshToolStripButton.Image")));
            this.refreshToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.refreshToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshToolStripButton.Name = "refreshToolStripButton";
            this.refreshToolStripButton.Size = new System.Drawing.Size(36, 53);
            this.refreshToolStripButton.Text = "Refresh";
            this.refreshToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.refreshToolStripButton.Click += new System.EventHandler(this.refreshToolStripButton_Click);
            //
            // startCellClearButton
            //
            this.startCellClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.startCellClearButton.Location = new System.Drawing.Point(230, 16);
            this.startCellClearButton.Name = "startCellClearButton";
            this.startCellClearButton.Size = new System.Drawing.Size(56, 23);
            this.startCellClearButton.TabIndex = 6;
            this.startCellClearButton.Text = "Clear";
            this.startCellClearButton.UseVisualStyleBackColor = true;
            this.startCellClearButton.Click += new System.EventHandler(this.startCellClearButton_Click);
            //
            // cellSplitContainer
            //
            this.cellSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cellSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.cellSplitContainer.Name = "cellSplitContainer";
            //
            // cellSplitContainer.Panel1
            //
            this.cellSplitContainer.Panel1.Controls.Add(this.startCellsLabel);
            this.cellSplitContainer.Panel1.Controls.Add(this.startCellListView);
            //
            // cellSplitContainer.Panel2
            //
            this.cellSplitContainer.Panel2.Controls.Add(this.endCellsLabel);
            this.cellSplitContainer.Panel2.Controls.Add(this.endCellListView);
            this.cellSplitContainer.Size = new System.Drawing.Size(525, 380);
            this.cellSplitContainer.SplitterDistance = 273;
            this.cellSplitContainer.TabIndex = 1;
            //
            // startCellsLabel
            //
            this.startCellsLabel.AutoSize = true;
            this.startCellsLabel.Location = new System.Drawing.Point(4, 10);
            this.startCellsLabel.Name = "startCellsLabel";
            this.startCellsLabel.Size = new System.Drawing.Size(86, 13);
            this.startCellsLabel.TabIndex = 1;
            this.startCellsLabel.Text = "Start Cells";
            //
            // endCellsLabel
            //
            this.endCellsLabel.AutoSize = true;
            this.endCellsLabel.Location = new System.Drawing.Point(5, 10);
            this.endCellsLabel.Name = "endCellsLabel";
            this.endCellsLabel.Size = new System.Drawing.Size(97, 13);
            this.endCellsLabel.TabIndex = 2;
            this.endCellsLabel.Text = "End Cells";
            //
            // endCellContextMenu
            //
            this.endCellContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.endCellExportMenuItem});
            this.endCellContextMenu.Name = "contextMenuStrip";
            this.endCellContextMenu.Size = new System.Drawing.Size(135, 26);
            //
            // endCellExportMenuItem
            //
            this.endCellExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.endCellExportExcelMenuItem,
            this.endCellExportCsvMenuItem,
            this.endCellExportTextMenuItem});
            this.endCellExportMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("endCellExportMenuItem.Image")));
            this.endCellExportMenuItem.Name = "endCellExportMenuItem";
            this.endCellExportMenuItem.Size = new System.Drawing.Size(134, 22);
            this.endCellExportMenuItem.Text = "Export";
            //
            // endCellExportExcelMenuItem
            //
            this.endCellExportExcelMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("endCellExportExcelMenuItem.Image")));
            this.endCellExportExcelMenuItem.Name = "endCellExportExcelMenuItem";
            this.endCellExportExcelMenuItem.Size = new System.Drawing.Size(107, 22);
            this.endCellExportExcelMenuItem.Text = "Excel";
            this.endCellExportExcelMenuItem.Click += new System.EventHandler(this.endCellExportExcelMenuItem_Click);
            //
            // endCellExportCsvMenuItem
            //
            this.endCellExportCsvMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("endCellExportCsvMenuItem.Image")));
            this.endCellExportCsvMenuItem.Name = "endCellExportCsvMenuItem";
            this.endCellExportCsvMenuItem.Size = new System.Drawing.Size(107, 22);
            this.endCellExportCsvMenuItem.Text = "CSV";
            this.endCellExportCsvMenuItem.Click += new System.EventHandler(this.endCellExportCsvMenuItem_Click);
            //
            // endCellExportTextMenuItem
            //
            this.endCellExportTextMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("endCellExportTextMenuItem.Image")));
            this.endCellExportTextMenuItem.Name = "endCellExportTextMenuItem";
            this.endCellExportTextMenuItem.Size = new System.Drawing.Size(107, 22);
            this.endCellExportTextMenuItem.Text = "Text";
            this.endCellExportTextMenuItem.Click += new System.EventHandler(this.endCellExportTextMenuItem_Click);
            //
            // resultListView
            //
            this.resultListView.AllowColumnReorder = true;
            this.resultListView.CellEditUseWholeCell = false;
            this.resultListView.ContextMenuStrip = this.resultContextMenu;
            this.resultListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultListView.FullRowSelect = true;
            this.resultListView.GridLines = true;
            this.resultListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.resultListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.resultListView.Location = new System.Drawing.Point(0, 0);
            this.resultListView.Name = "resultListView";
            this.resultListView.ShowGroups = false;
            this.resultListView.Size = new System.Drawing.Size(525, 211);
            this.resultListView.TabIndex = 0;
            this.resultListView.UseCompatibleStateImageBehavior = false;
            this.resultListView.UseFiltering = true;
            this.resultListView.View = System.Windows.Forms.View.Details;
            this.resultListView.VirtualMode = true;
            this.resultListView.SelectedIndexChanged += new System.EventHandler(this.resultListView_SelectedIndexChanged);
            //
            // startCellListView
            //
            this.startCellListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.startCellListView.CellEditUseWholeCell = false;
            this.startCellListView.ContextMenuStrip = this.startCellContextMenu;
            this.startCellListView.FullRowSelect = true;
            this.startCellListView.GridLines = true;
            this.startCellListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.startCellListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.startCellListView.Location = new System.Drawing.Point(3, 31);
            this.startCellListView.Name = "startCellListView";
            this.startCellListView.ShowGroups = false;
            this.startCellListView.Size = new System.Drawing.Size(268, 350);
            this.startCellListView.TabIndex = 0;
            this.startCellListView.UseCompatibleStateImageBehavior = false;
            this.startCellListView.View = System.Windows.Forms.View.Details;
            this.startCellListView.VirtualMode = true;
            this.startCellListView.SelectedIndexChanged += new System.EventHandler(this.startCellListView_SelectedIndexChanged);
            //
            // endCellListView
            //
            this.endCellListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.endCellListView.CellEditUseWholeCell = false;
            this.endCellListView.ContextMenuStrip = this.endCellContextMenu;
            this.endCellListView.FullRowSelect = true;
            this.endCellListView.GridLines = true;
            this.endCellListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.endCellListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.endCellListView.Location = new System.Drawing.Point(4, 31);
            this.endCellListView.Name = "endCellListView";
            this.endCellListView.ShowGroups = false;
            this.endCellListView.Size = new System.Drawing.Size(241, 349);
            this.endCellListView.TabIndex = 1;
            this.endCellListView.UseCompatibleStateImageBehavior = false;
            this.endCellListView.View = System.Windows.Forms.View.Details;
            this.endCellListView.VirtualMode = true;
            //
            // endCellGroupBox
            //
            this.endCellGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.endCellGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.endCellGroupBox.Controls.Add(this.endCellTextBox);
            this.endCellGroupBox.Controls.Add(this.endCellLabel);
            this.endCellGroupBox.Location = new System.Drawing.Point(8, 263);
            this.endCellGroupBox.Name = "endCellGroupBox";
            this.endCellGroupBox.Size = new System.Drawing.Size(296, 48);
            this.endCellGroupBox.TabIndex = 32;
            this.endCellGroupBox.TabStop = false;
            //
            // endCellTextBox
            //
            this.endCellTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.endCellTextBox.Location = new System.Drawing.Point(64, 16);
            this.endCellTextBox.Name = "endCellTextBox";
            this.endCellTextBox.Size = new System.Drawing.Size(222, 20);
            this.endCellTextBox.TabIndex = 4;
            //
            // endCellLabel
            //
            this.endCellLabel.AutoSize = true;
            this.endCellLabel.Location = new System.Drawing.Point(8, 16);
            this.endCellLabel.Name = "endCellLabel";
            this.endCellLabel.Size = new System.Drawing.Size(55, 13);
            this.endCellLabel.TabIndex = 3;
            this.endCellLabel.Text = "Cell Id";
            this.endCellLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // endCellRadioButton
            //
            this.endCellRadioButton.AutoSize = true;
            this.endCellRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.endCellRadioButton.Location = new System.Drawing.Point(8, 239);
            this.endCellRadioButton.Name = "endCellRadioButton";
            this.endCellRadioButton.Size = new System.Drawing.Size(148, 17);
            this.endCellRadioButton.TabIndex = 31;
            this.endCellRadioButton.Text = "End Cell";
            this.endCellRadioButton.UseVisualStyleBackColor = false;
            this.endCellRadioButton.CheckedChanged += new System.EventHandler(this.endCellRadioButton_CheckedChanged);
            //
            // AdvanceSearch
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(845, 619);
            this.Controls.Add(this.mainSplitContainer);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AdvanceSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Advance Search";
            this.Load += new System.EventHandler(this.AdvanceSearch_Load);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.searchPanel.ResumeLayout(false);
            this.searchPanel.PerformLayout();
            this.startCellGroupBox.ResumeLayout(false);
            this.startCellGroupBox.PerformLayout();
            this.calledNumberGroupBox.ResumeLayout(false);
            this.calledNumberGroupBox.PerformLayout();
            this.simNumberGroupBox.ResumeLayout(false);
            this.simNumberGroupBox.PerformLayout();
            this.resultSplitContainer.Panel1.ResumeLayout(false);
            this.resultSplitContainer.Panel2.ResumeLayout(false);
            this.resultSplitContainer.ResumeLayout(false);
            this.resultContextMenu.ResumeLayout(false);
            this.startCellContextMenu.ResumeLayout(false);
            this.cellSplitContainer.Panel1.ResumeLayout(false);
            this.cellSplitContainer.Panel1.PerformLayout();
            this.cellSplitContainer.Panel2.ResumeLayout(false);
            this.cellSplitContainer.Panel2.PerformLayout();
            this.cellSplitContainer.ResumeLayout(false);
            this.endCellContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startCellListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endCellListView)).EndInit();
            this.endCellGroupBox.ResumeLayout(false);
            this.endCellGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
