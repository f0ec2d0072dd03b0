/*
 * Lays out a fixed-width input panel beside three virtual-mode result lists, each with an export
 * menu.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    /// <summary>
    /// 共有番号調査画面クラス
    /// </summary>
    public partial class CommonNumberFinder : Form
    {
        /// <summary>
        /// Layout is suspended first so that controls are arranged only once, at the closing
        /// ResumeLayout and PerformLayout calls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonNumberFinder));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.checkBox_unconditional = new System.Windows.Forms.CheckBox();
            this.label_TimeTo = new System.Windows.Forms.Label();
            this.label_UpdateInfo = new System.Windows.Forms.Label();
            this.button_Read = new System.Windows.Forms.Button();
            this.button_IDListSave = new System.Windows.Forms.Button();
            this.checkBox_isViewFilter = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateTimePicker_TimeEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_TimeStart = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_DateEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_DateStart = new System.Windows.Forms.DateTimePicker();
            this.label_DateEnd = new System.Windows.Forms.Label();
            this.label_DateStart = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treeView_target = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.listView_target = new BrightIdeasSoftware.FastObjectListView();
            this.contextMenuStrip_listView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_targetOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_targetClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_targetCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_targetExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_listViewFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AllEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.listView_common = new BrightIdeasSoftware.FastObjectListView();
            this.contextMenuStrip_common = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_commonOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_commonClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_commonCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_commonExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_detail = new BrightIdeasSoftware.FastObjectListView();
            this.contextMenuStrip_detail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_detailOutput = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_detailClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_detailCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_detailExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.option_memoToolButton = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView_target)).BeginInit();
            this.contextMenuStrip_listView.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView_common)).BeginInit();
            this.contextMenuStrip_common.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listView_detail)).BeginInit();
            this.contextMenuStrip_detail.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 531);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(951, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_unconditional);
            this.splitContainer1.Panel1.Controls.Add(this.label_TimeTo);
            this.splitContainer1.Panel1.Controls.Add(this.label_UpdateInfo);
            this.splitContainer1.Panel1.Controls.Add(this.button_Read);
            this.splitContainer1.Panel1.Controls.Add(this.button_IDListSave);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_isViewFilter);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(951, 531);
            this.splitContainer1.SplitterDistance = 341;
            this.splitContainer1.TabIndex = 2;
            // 
            // checkBox_unconditional
            // 
            this.checkBox_unconditional.AutoSize = true;
            this.checkBox_unconditional.Checked = true;
            this.checkBox_unconditional.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_unconditional.Location = new System.Drawing.Point(16, 248);
            this.checkBox_unconditional.Name = "checkBox_unconditional";
            this.checkBox_unconditional.Size = new System.Drawing.Size(234, 17);
            this.checkBox_unconditional.TabIndex = 8;
            this.checkBox_unconditional.Text = "無条件コール表示する";
            this.checkBox_unconditional.UseVisualStyleBackColor = true;
            this.checkBox_unconditional.CheckedChanged += new System.EventHandler(this.checkBox_unconditional_CheckedChanged);
            // 
            // label_TimeTo
            // 
            this.label_TimeTo.AutoSize = true;
            this.label_TimeTo.Location = new System.Drawing.Point(176, 440);
            this.label_TimeTo.Name = "label_TimeTo";
            this.label_TimeTo.Size = new System.Drawing.Size(0, 13);
            this.label_TimeTo.TabIndex = 7;
            // 
            // label_UpdateInfo
            // 
            this.label_UpdateInfo.AutoSize = true;
            this.label_UpdateInfo.Location = new System.Drawing.Point(16, 440);
            this.label_UpdateInfo.Name = "label_UpdateInfo";
            this.label_UpdateInfo.Size = new System.Drawing.Size(157, 13);
            this.label_UpdateInfo.TabIndex = 6;
            this.label_UpdateInfo.Text = "処理履歴";
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(200, 400);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(75, 32);
            this.button_Read.TabIndex = 5;
            this.button_Read.Text = "読込み開始";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // button_IDListSave
            // 
            this.button_IDListSave.Location = new System.Drawing.Point(56, 400);
            this.button_IDListSave.Name = "button_IDListSave";
            this.button_IDListSave.Size = new System.Drawing.Size(136, 31);
            this.button_IDListSave.TabIndex = 4;
            this.button_IDListSave.Text = "発信者番号ファイル保存";
            this.button_IDListSave.UseVisualStyleBackColor = true;
            this.button_IDListSave.Click += new System.EventHandler(this.button_IDListSave_Click);
            // 
            // checkBox_isViewFilter
            // 
            this.checkBox_isViewFilter.AutoSize = true;
            this.checkBox_isViewFilter.Location = new System.Drawing.Point(16, 272);
            this.checkBox_isViewFilter.Name = "checkBox_isViewFilter";
            this.checkBox_isViewFilter.Size = new System.Drawing.Size(122, 17);
            this.checkBox_isViewFilter.TabIndex = 3;
            this.checkBox_isViewFilter.Text = "期間外にフィルター表示する";
            this.checkBox_isViewFilter.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dateTimePicker_TimeEnd);
            this.groupBox1.Controls.Add(this.dateTimePicker_TimeStart);
            this.groupBox1.Controls.Add(this.dateTimePicker_DateEnd);
            this.groupBox1.Controls.Add(this.dateTimePicker_DateStart);
            this.groupBox1.Controls.Add(this.label_DateEnd);
            this.groupBox1.Controls.Add(this.label_DateStart);
            this.groupBox1.Location = new System.Drawing.Point(8, 288);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 104);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // dateTimePicker_TimeEnd
            // 
            this.dateTimePicker_TimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_TimeEnd.Location = new System.Drawing.Point(200, 64);
            this.dateTimePicker_TimeEnd.Name = "dateTimePicker_TimeEnd";
            this.dateTimePicker_TimeEnd.ShowUpDown = true;
            this.dateTimePicker_TimeEnd.Size = new System.Drawing.Size(104, 20);
            this.dateTimePicker_TimeEnd.TabIndex = 5;
            this.dateTimePicker_TimeEnd.Value = new System.DateTime(2016, 5, 29, 23, 59, 59, 0);
            // 
            // dateTimePicker_TimeStart
            // 
            this.dateTimePicker_TimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_TimeStart.Location = new System.Drawing.Point(200, 24);
            this.dateTimePicker_TimeStart.Name = "dateTimePicker_TimeStart";
            this.dateTimePicker_TimeStart.ShowUpDown = true;
            this.dateTimePicker_TimeStart.Size = new System.Drawing.Size(104, 20);
            this.dateTimePicker_TimeStart.TabIndex = 4;
            this.dateTimePicker_TimeStart.Value = new System.DateTime(2016, 5, 29, 0, 0, 0, 0);
            // 
            // dateTimePicker_DateEnd
            // 
            this.dateTimePicker_DateEnd.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker_DateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateEnd.Location = new System.Drawing.Point(56, 64);
            this.dateTimePicker_DateEnd.Name = "dateTimePicker_DateEnd";
            this.dateTimePicker_DateEnd.Size = new System.Drawing.Size(128, 20);
            this.dateTimePicker_DateEnd.TabIndex = 3;
            // 
            // dateTimePicker_DateStart
            // 
            this.dateTimePicker_DateStart.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker_DateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DateStart.Location = new System.Drawing.Point(56, 24);
            this.dateTimePicker_DateStart.Name = "dateTimePicker_DateStart";
            this.dateTimePicker_DateStart.Size = new System.Drawing.Size(128, 20);
            this.dateTimePicker_DateStart.TabIndex = 2;
            // 
            // label_DateEnd
            // 
            this.label_DateEnd.AutoSize = true;
            this.label_DateEnd.Location = new System.Drawing.Point(16, 64);
            this.label_DateEnd.Name = "label_DateEnd";
            this.label_DateEnd.Size = new System.Drawing.Size(29, 13);
            this.label_DateEnd.TabIndex = 1;
            this.label_DateEnd.Text = "終了";
            // 
            // label_DateStart
            // 
            this.label_DateStart.AutoSize = true;
            this.label_DateStart.Location = new System.Drawing.Point(16, 24);
            this.label_DateStart.Name = "label_DateStart";
            this.label_DateStart.Size = new System.Drawing.Size(39, 13);
            this.label_DateStart.TabIndex = 0;
            this.label_DateStart.Text = "開始";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.treeView_target);
            this.groupBox2.Location = new System.Drawing.Point(8, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 224);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "通話データ読込み";
            // 
            // treeView_target
            // 
            this.treeView_target.CheckBoxes = true;
            this.treeView_target.FullRowSelect = true;
            this.treeView_target.Location = new System.Drawing.Point(8, 16);
            this.treeView_target.Name = "treeView_target";
            this.treeView_target.Size = new System.Drawing.Size(304, 200);
            this.treeView_target.TabIndex = 0;
            this.treeView_target.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_target_AfterCheck);
            this.treeView_target.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_target_AfterSelect);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.Location = new System.Drawing.Point(8, 16);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.listView_target);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(592, 504);
            this.splitContainer2.SplitterDistance = 218;
            this.splitContainer2.TabIndex = 0;
            // 
            // listView_target
            // 
            this.listView_target.CellEditUseWholeCell = false;
            this.listView_target.ContextMenuStrip = this.contextMenuStrip_listView;
            this.listView_target.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_target.FullRowSelect = true;
            this.listView_target.GridLines = true;
            this.listView_target.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.listView_target.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.listView_target.Location = new System.Drawing.Point(0, 0);
            this.listView_target.Name = "listView_target";
            this.listView_target.ShowGroups = false;
            this.listView_target.Size = new System.Drawing.Size(218, 504);
            this.listView_target.TabIndex = 0;
            this.listView_target.UseCompatibleStateImageBehavior = false;
            this.listView_target.View = System.Windows.Forms.View.Details;
            this.listView_target.VirtualMode = true;
            this.listView_target.SelectedIndexChanged += new System.EventHandler(this.listView_target_SelectedIndexChanged);
            // 
            // contextMenuStrip_listView
            // 
            this.contextMenuStrip_listView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_targetOutput,
            this.toolStripMenuItem_listViewFilter,
            this.toolStripMenuItem_AllEntry});
            this.contextMenuStrip_listView.Name = "contextMenuStrip_treeView";
            this.contextMenuStrip_listView.Size = new System.Drawing.Size(169, 70);
            // 
            // toolStripMenuItem_targetOutput
            // 
            this.toolStripMenuItem_targetOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_targetClipboard,
            this.toolStripMenuItem_targetCsv,
            this.toolStripMenuItem_targetExcel});
            this.toolStripMenuItem_targetOutput.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_targetOutput.Image")));
            this.toolStripMenuItem_targetOutput.Name = "toolStripMenuItem_targetOutput";
            this.toolStripMenuItem_targetOutput.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem_targetOutput.Text = "ファイル出力";
            // 
            // toolStripMenuItem_targetClipboard
            // 
            this.toolStripMenuItem_targetClipboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_targetClipboard.Image")));
            this.toolStripMenuItem_targetClipboard.Name = "toolStripMenuItem_targetClipboard";
            this.toolStripMenuItem_targetClipboard.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_targetClipboard.Text = "クリップボード";
            this.toolStripMenuItem_targetClipboard.Click += new System.EventHandler(this.toolStripMenuItem_targetClipboard_Click);
            // 
            // toolStripMenuItem_targetCsv
            // 
            this.toolStripMenuItem_targetCsv.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_targetCsv.Image")));
            this.toolStripMenuItem_targetCsv.Name = "toolStripMenuItem_targetCsv";
            this.toolStripMenuItem_targetCsv.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_targetCsv.Text = "CSVファイル";
            // 
            // toolStripMenuItem_targetExcel
            // 
            this.toolStripMenuItem_targetExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_targetExcel.Image")));
            this.toolStripMenuItem_targetExcel.Name = "toolStripMenuItem_targetExcel";
            this.toolStripMenuItem_targetExcel.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_targetExcel.Text = "Excelファイル";
            // 
            // toolStripMenuItem_listViewFilter
            // 
            this.toolStripMenuItem_listViewFilter.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_listViewFilter.Image")));
            this.toolStripMenuItem_listViewFilter.Name = "toolStripMenuItem_listViewFilter";
            this.toolStripMenuItem_listViewFilter.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem_listViewFilter.Text = "フィルター表示";
            this.toolStripMenuItem_listViewFilter.Click += new System.EventHandler(this.toolStripMenuItem_listViewFilter_Click);
            // 
            // toolStripMenuItem_AllEntry
            // 
            this.toolStripMenuItem_AllEntry.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_AllEntry.Image")));
            this.toolStripMenuItem_AllEntry.Name = "toolStripMenuItem_AllEntry";
            this.toolStripMenuItem_AllEntry.Size = new System.Drawing.Size(168, 22);
            this.toolStripMenuItem_AllEntry.Text = "すべて登録";
            this.toolStripMenuItem_AllEntry.Click += new System.EventHandler(this.toolStripMenuItem_AllEntry_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.listView_common);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.listView_detail);
            this.splitContainer3.Size = new System.Drawing.Size(370, 504);
            this.splitContainer3.SplitterDistance = 262;
            this.splitContainer3.TabIndex = 0;
            // 
            // listView_common
            // 
            this.listView_common.CellEditUseWholeCell = false;
            this.listView_common.ContextMenuStrip = this.contextMenuStrip_common;
            this.listView_common.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_common.FullRowSelect = true;
            this.listView_common.GridLines = true;
            this.listView_common.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.listView_common.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.listView_common.Location = new System.Drawing.Point(0, 0);
            this.listView_common.Name = "listView_common";
            this.listView_common.ShowGroups = false;
            this.listView_common.Size = new System.Drawing.Size(370, 262);
            this.listView_common.TabIndex = 0;
            this.listView_common.UseCompatibleStateImageBehavior = false;
            this.listView_common.View = System.Windows.Forms.View.Details;
            this.listView_common.VirtualMode = true;
            this.listView_common.SelectedIndexChanged += new System.EventHandler(this.listView_common_SelectedIndexChanged);
            // 
            // contextMenuStrip_common
            // 
            this.contextMenuStrip_common.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_commonOutput});
            this.contextMenuStrip_common.Name = "contextMenuStrip_treeView";
            this.contextMenuStrip_common.Size = new System.Drawing.Size(108, 26);
            // 
            // toolStripMenuItem_commonOutput
            // 
            this.toolStripMenuItem_commonOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_commonClipboard,
            this.toolStripMenuItem_commonCsv,
            this.toolStripMenuItem_commonExcel});
            this.toolStripMenuItem_commonOutput.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_commonOutput.Image")));
            this.toolStripMenuItem_commonOutput.Name = "toolStripMenuItem_commonOutput";
            this.toolStripMenuItem_commonOutput.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItem_commonOutput.Text = "出力";
            // 
            // toolStripMenuItem_commonClipboard
            // 
            this.toolStripMenuItem_commonClipboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_commonClipboard.Image")));
            this.toolStripMenuItem_commonClipboard.Name = "toolStripMenuItem_commonClipboard";
            this.toolStripMenuItem_commonClipboard.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_commonClipboard.Text = "クリップボード";
            this.toolStripMenuItem_commonClipboard.Click += new System.EventHandler(this.toolStripMenuItem_commonClipboard_Click);
            // 
            // toolStripMenuItem_commonCsv
            // 
            this.toolStripMenuItem_commonCsv.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_commonCsv.Image")));
            this.toolStripMenuItem_commonCsv.Name = "toolStripMenuItem_commonCsv";
            this.toolStripMenuItem_commonCsv.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_commonCsv.Text = "CSVファイル";
            this.toolStripMenuItem_commonCsv.Click += new System.EventHandler(this.toolStripMenuItem_commonCsv_Click);
            // 
            // toolStripMenuItem_commonExcel
            // 
            this.toolStripMenuItem_commonExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_commonExcel.Image")));
            this.toolStripMenuItem_commonExcel.Name = "toolStripMenuItem_commonExcel";
            this.toolStripMenuItem_commonExcel.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_commonExcel.Text = "Excelファイル";
            // 
            // listView_detail
            // 
            this.listView_detail.CellEditUseWholeCell = false;
            this.listView_detail.ContextMenuStrip = this.contextMenuStrip_detail;
            this.listView_detail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_detail.FullRowSelect = true;
            this.listView_detail.GridLines = true;
            this.listView_detail.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.listView_detail.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.listView_detail.Location = new System.Drawing.Point(0, 0);
            this.listView_detail.Name = "listView_detail";
            this.listView_detail.ShowGroups = false;
            this.listView_detail.Size = new System.Drawing.Size(370, 238);
            this.listView_detail.TabIndex = 0;
            this.listView_detail.UseCompatibleStateImageBehavior = false;
            this.listView_detail.View = System.Windows.Forms.View.Details;
            this.listView_detail.VirtualMode = true;
            // 
            // contextMenuStrip_detail
            // 
            this.contextMenuStrip_detail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_detailOutput});
            this.contextMenuStrip_detail.Name = "contextMenuStrip_treeView";
            this.contextMenuStrip_detail.Size = new System.Drawing.Size(108, 26);
            // 
            // toolStripMenuItem_detailOutput
            // 
            this.toolStripMenuItem_detailOutput.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_detailClipboard,
            this.toolStripMenuItem_detailCsv,
            this.toolStripMenuItem_detailExcel});
            this.toolStripMenuItem_detailOutput.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_detailOutput.Image")));
            this.toolStripMenuItem_detailOutput.Name = "toolStripMenuItem_detailOutput";
            this.toolStripMenuItem_detailOutput.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItem_detailOutput.Text = "出力";
            // 
            // toolStripMenuItem_detailClipboard
            // 
            this.toolStripMenuItem_detailClipboard.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_detailClipboard.Image")));
            this.toolStripMenuItem_detailClipboard.Name = "toolStripMenuItem_detailClipboard";
            this.toolStripMenuItem_detailClipboard.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_detailClipboard.Text = "クリップボード";
            this.toolStripMenuItem_detailClipboard.Click += new System.EventHandler(this.toolStripMenuItem_detailClipboard_Click);
            // 
            // toolStripMenuItem_detailCsv
            // 
            this.toolStripMenuItem_detailCsv.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_detailCsv.Image")));
            this.toolStripMenuItem_detailCsv.Name = "toolStripMenuItem_detailCsv";
            this.toolStripMenuItem_detailCsv.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_detailCsv.Text = "CSVファイル";
            this.toolStripMenuItem_detailCsv.Click += new System.EventHandler(this.toolStripMenuItem_detailCsv_Click);
            // 
            // toolStripMenuItem_detailExcel
            // 
            this.toolStripMenuItem_detailExcel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem_detailExcel.Image")));
            this.toolStripMenuItem_detailExcel.Name = "toolStripMenuItem_detailExcel";
            this.toolStripMenuItem_detailExcel.Size = new System.Drawing.Size(116, 22);
            this.toolStripMenuItem_detailExcel.Text = "Excelファイル";
            this.toolStripMenuItem_detailExcel.Click += new System.EventHandler(this.toolStripMenuItem_detailExcel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 64);
            // 
            // option_memoToolButton
            // 
            this.option_memoToolButton.Image = ((System.Drawing.Image)(resources.GetObject("option_memoToolButton.Image")));
            this.option_memoToolButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.option_memoToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.option_memoToolButton.Name = "option_memoToolButton";
            this.option_memoToolButton.Size = new System.Drawing.Size(43, 61);
            this.option_memoToolButton.Text = "常に通知する";
            this.option_memoToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // CommonNumberFinder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(951, 553);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CommonNumberFinder";
            this.Text = "共有番号解析";
            this.Load += new System.EventHandler(this.CommonNumberFinder_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommonNumberFinder_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommonNumberFinder_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listView_target)).EndInit();
            this.contextMenuStrip_listView.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listView_common)).EndInit();
            this.contextMenuStrip_common.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listView_detail)).EndInit();
            this.contextMenuStrip_detail.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
