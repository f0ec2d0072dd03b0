/*
 * Builds the form's controls: a checkable tree, filters, date pickers and run button beside a
 * virtual list, map and slider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;

namespace CDRDataAnalysis
{
    public partial class FindNumberFinderMap : Form
    {
        /// <summary>
        /// Layout is suspended first and resumed at the end, so every nested container lays out
        /// once after configuration.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FindNumberFinderMap));
            this.statusStrip = new StatusStrip();
            this.splitContainerMain = new SplitContainer();
            this.groupBoxFilter = new GroupBox();
            this.labelNumberCellId = new Label();
            this.comboBoxAtLeastOf = new ComboBox();
            this.textBoxAtLeast = new TextBox();
            this.labelAtLeast = new Label();
            this.textBoxCellId = new TextBox();
            this.textBoxNumber = new TextBox();
            this.labelStatusValue = new Label();
            this.labelStatusCaption = new Label();
            this.buttonRun = new Button();
            this.checkBoxAlwaysShowLabels = new CheckBox();
            this.groupBoxPeriod = new GroupBox();
            this.dateTimePickerEndTime = new DateTimePicker();
            this.dateTimePickerStartTime = new DateTimePicker();
            this.dateTimePickerEndDate = new DateTimePicker();
            this.dateTimePickerStartDate = new DateTimePicker();
            this.labelEnd = new Label();
            this.labelStart = new Label();
            this.groupBoxTree = new GroupBox();
            this.treeView = new TreeView();
            this.buttonApply = new Button();
            this.labelResult = new Label();
            this.textBoxLongitude = new TextBox();
            this.splitContainerMap = new SplitContainer();
            this.fastObjectListView = new FastObjectListView();
            this.contextMenuStrip = new ContextMenuStrip(this.components);
            this.menuItemExport = new ToolStripMenuItem();
            this.menuItemClipboard = new ToolStripMenuItem();
            this.menuItemCsv = new ToolStripMenuItem();
            this.menuItemExcel = new ToolStripMenuItem();
            this.menuItemFitMap = new ToolStripMenuItem();
            this.menuItemClearMap = new ToolStripMenuItem();
            this.menuItemCenterMap = new ToolStripMenuItem();
            this.menuItemShowAll = new ToolStripMenuItem();
            this.trackBar = new TrackBar();
            this.gMapControl = new GMapControl();
            this.textBoxLatitude = new TextBox();
            this.labelLatLng = new Label();
            this.toolStripSeparator = new ToolStripSeparator();
            this.toolStripButton = new ToolStripButton();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.groupBoxFilter.SuspendLayout();
            this.groupBoxPeriod.SuspendLayout();
            this.groupBoxTree.SuspendLayout();
            this.splitContainerMap.Panel1.SuspendLayout();
            this.splitContainerMap.Panel2.SuspendLayout();
            this.splitContainerMap.SuspendLayout();
            ((ISupportInitialize)this.fastObjectListView).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((ISupportInitialize)this.trackBar).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Location = new Point(0, 531);
            this.statusStrip.Name = ResolveString(2142);
            this.statusStrip.Size = new Size(951, 22);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = ResolveString(2142);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = DockStyle.Fill;
            this.splitContainerMain.FixedPanel = FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new Point(0, 0);
            this.splitContainerMain.Name = ResolveString(1714);
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxFilter);
            this.splitContainerMain.Panel1.Controls.Add(this.labelStatusValue);
            this.splitContainerMain.Panel1.Controls.Add(this.labelStatusCaption);
            this.splitContainerMain.Panel1.Controls.Add(this.buttonRun);
            this.splitContainerMain.Panel1.Controls.Add(this.checkBoxAlwaysShowLabels);
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxPeriod);
            this.splitContainerMain.Panel1.Controls.Add(this.groupBoxTree);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.buttonApply);
            this.splitContainerMain.Panel2.Controls.Add(this.labelResult);
            this.splitContainerMain.Panel2.Controls.Add(this.textBoxLongitude);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerMap);
            this.splitContainerMain.Panel2.Controls.Add(this.textBoxLatitude);
            this.splitContainerMain.Panel2.Controls.Add(this.labelLatLng);
            this.splitContainerMain.Size = new Size(951, 531);
            this.splitContainerMain.SplitterDistance = 341;
            this.splitContainerMain.TabIndex = 2;
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.labelNumberCellId);
            this.groupBoxFilter.Controls.Add(this.comboBoxAtLeastOf);
            this.groupBoxFilter.Controls.Add(this.textBoxAtLeast);
            this.groupBoxFilter.Controls.Add(this.labelAtLeast);
            this.groupBoxFilter.Controls.Add(this.textBoxCellId);
            this.groupBoxFilter.Controls.Add(this.textBoxNumber);
            this.groupBoxFilter.Location = new Point(8, 280);
            this.groupBoxFilter.Name = ResolveString(2838);
            this.groupBoxFilter.Size = new Size(328, 72);
            this.groupBoxFilter.TabIndex = 50;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = ResolveString(10656);
            // 
            // labelNumberCellId
            // 
            this.labelNumberCellId.AutoSize = true;
            this.labelNumberCellId.Location = new Point(8, 24);
            this.labelNumberCellId.Name = ResolveString(10714);
            this.labelNumberCellId.Size = new Size(95, 13);
            this.labelNumberCellId.TabIndex = 53;
            this.labelNumberCellId.Text = ResolveString(10730);
            // 
            // comboBoxAtLeastOf
            // 
            this.comboBoxAtLeastOf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxAtLeastOf.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAtLeastOf.FormattingEnabled = true;
            this.comboBoxAtLeastOf.Items.AddRange(new object[] {
                ResolveString(10770),
                ResolveString(10792)});
            this.comboBoxAtLeastOf.Location = new Point(152, 48);
            this.comboBoxAtLeastOf.Name = ResolveString(10806);
            this.comboBoxAtLeastOf.Size = new Size(104, 21);
            this.comboBoxAtLeastOf.TabIndex = 49;
            // 
            // textBoxAtLeast
            // 
            this.textBoxAtLeast.Location = new Point(96, 48);
            this.textBoxAtLeast.Name = ResolveString(1640);
            this.textBoxAtLeast.Size = new Size(48, 20);
            this.textBoxAtLeast.TabIndex = 48;
            this.textBoxAtLeast.Text = ResolveString(506);
            // 
            // labelAtLeast
            // 
            this.labelAtLeast.AutoSize = true;
            this.labelAtLeast.Location = new Point(16, 48);
            this.labelAtLeast.Name = ResolveString(10832);
            this.labelAtLeast.Size = new Size(58, 13);
            this.labelAtLeast.TabIndex = 47;
            this.labelAtLeast.Text = ResolveString(10848);
            // 
            // textBoxCellId
            // 
            this.textBoxCellId.Location = new Point(184, 24);
            this.textBoxCellId.Name = ResolveString(10874);
            this.textBoxCellId.Size = new Size(72, 20);
            this.textBoxCellId.TabIndex = 44;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Location = new Point(104, 24);
            this.textBoxNumber.Name = ResolveString(10898);
            this.textBoxNumber.Size = new Size(72, 20);
            this.textBoxNumber.TabIndex = 43;
            // 
            // labelStatusValue
            // 
            this.labelStatusValue.AutoSize = true;
            this.labelStatusValue.Location = new Point(176, 504);
            this.labelStatusValue.Name = ResolveString(1680);
            this.labelStatusValue.Size = new Size(0, 13);
            this.labelStatusValue.TabIndex = 7;
            // 
            // labelStatusCaption
            // 
            this.labelStatusCaption.AutoSize = true;
            this.labelStatusCaption.Location = new Point(16, 504);
            this.labelStatusCaption.Name = ResolveString(1486);
            this.labelStatusCaption.Size = new Size(157, 13);
            this.labelStatusCaption.TabIndex = 6;
            this.labelStatusCaption.Text = ResolveString(10922);
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new Point(56, 464);
            this.buttonRun.Name = ResolveString(1524);
            this.buttonRun.Size = new Size(136, 31);
            this.buttonRun.TabIndex = 4;
            this.buttonRun.Text = ResolveString(10982);
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new EventHandler(this.buttonRun_Click);
            // 
            // checkBoxAlwaysShowLabels
            // 
            this.checkBoxAlwaysShowLabels.AutoSize = true;
            this.checkBoxAlwaysShowLabels.Location = new Point(8, 360);
            this.checkBoxAlwaysShowLabels.Name = ResolveString(11022);
            this.checkBoxAlwaysShowLabels.Size = new Size(122, 17);
            this.checkBoxAlwaysShowLabels.TabIndex = 3;
            this.checkBoxAlwaysShowLabels.Text = ResolveString(11044);
            this.checkBoxAlwaysShowLabels.UseVisualStyleBackColor = true;
            // 
            // groupBoxPeriod
            // 
            this.groupBoxPeriod.Controls.Add(this.dateTimePickerEndTime);
            this.groupBoxPeriod.Controls.Add(this.dateTimePickerStartTime);
            this.groupBoxPeriod.Controls.Add(this.dateTimePickerEndDate);
            this.groupBoxPeriod.Controls.Add(this.dateTimePickerStartDate);
            this.groupBoxPeriod.Controls.Add(this.labelEnd);
            this.groupBoxPeriod.Controls.Add(this.labelStart);
            this.groupBoxPeriod.Location = new Point(8, 384);
            this.groupBoxPeriod.Name = ResolveString(10270);
            this.groupBoxPeriod.Size = new Size(328, 72);
            this.groupBoxPeriod.TabIndex = 2;
            this.groupBoxPeriod.TabStop = false;
            // 
            // dateTimePickerEndTime
            // 
            this.dateTimePickerEndTime.Format = DateTimePickerFormat.Time;
            this.dateTimePickerEndTime.Location = new Point(200, 40);
            this.dateTimePickerEndTime.Name = ResolveString(11084);
            this.dateTimePickerEndTime.ShowUpDown = true;
            this.dateTimePickerEndTime.Size = new Size(104, 20);
            this.dateTimePickerEndTime.TabIndex = 5;
            this.dateTimePickerEndTime.Value = new DateTime(2016, 5, 29, 23, 59, 59, 0);
            // 
            // dateTimePickerStartTime
            // 
            this.dateTimePickerStartTime.Format = DateTimePickerFormat.Time;
            this.dateTimePickerStartTime.Location = new Point(200, 16);
            this.dateTimePickerStartTime.Name = ResolveString(11118);
            this.dateTimePickerStartTime.ShowUpDown = true;
            this.dateTimePickerStartTime.Size = new Size(104, 20);
            this.dateTimePickerStartTime.TabIndex = 4;
            this.dateTimePickerStartTime.Value = new DateTime(2016, 5, 29, 0, 0, 0, 0);
            // 
            // dateTimePickerEndDate
            // 
            this.dateTimePickerEndDate.CustomFormat = ResolveString(11152);
            this.dateTimePickerEndDate.Format = DateTimePickerFormat.Short;
            this.dateTimePickerEndDate.Location = new Point(56, 40);
            this.dateTimePickerEndDate.Name = ResolveString(11174);
            this.dateTimePickerEndDate.Size = new Size(128, 20);
            this.dateTimePickerEndDate.TabIndex = 3;
            // 
            // dateTimePickerStartDate
            // 
            this.dateTimePickerStartDate.CustomFormat = ResolveString(11152);
            this.dateTimePickerStartDate.Format = DateTimePickerFormat.Short;
            this.dateTimePickerStartDate.Location = new Point(56, 16);
            this.dateTimePickerStartDate.Name = ResolveString(11208);
            this.dateTimePickerStartDate.Size = new Size(128, 20);
            this.dateTimePickerStartDate.TabIndex = 2;
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Location = new Point(16, 40);
            this.labelEnd.Name = ResolveString(1382);
            this.labelEnd.Size = new Size(29, 13);
            this.labelEnd.TabIndex = 1;
            this.labelEnd.Text = ResolveString(11242);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Location = new Point(16, 16);
            this.labelStart.Name = ResolveString(1338);
            this.labelStart.Size = new Size(39, 13);
            this.labelStart.TabIndex = 0;
            this.labelStart.Text = ResolveString(11256);
            // 
            // groupBoxTree
            // 
            this.groupBoxTree.Controls.Add(this.treeView);
            this.groupBoxTree.Location = new Point(8, 16);
            this.groupBoxTree.Name = ResolveString(1542);
            this.groupBoxTree.Size = new Size(320, 256);
            this.groupBoxTree.TabIndex = 0;
            this.groupBoxTree.TabStop = false;
            this.groupBoxTree.Text = ResolveString(11274);
            // 
            // treeView
            // 
            this.treeView.CheckBoxes = true;
            this.treeView.FullRowSelect = true;
            this.treeView.Location = new Point(8, 16);
            this.treeView.Name = ResolveString(11294);
            this.treeView.Size = new Size(304, 232);
            this.treeView.TabIndex = 0;
            this.treeView.AfterCheck += new TreeViewEventHandler(this.treeView_AfterCheck);
            this.treeView.AfterSelect += new TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new Point(264, 16);
            this.buttonApply.Name = ResolveString(3960);
            this.buttonApply.Size = new Size(56, 23);
            this.buttonApply.TabIndex = 54;
            this.buttonApply.Text = ResolveString(11316);
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new Point(376, 16);
            this.labelResult.Name = ResolveString(1596);
            this.labelResult.Size = new Size(0, 13);
            this.labelResult.TabIndex = 1;
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Enabled = false;
            this.textBoxLongitude.Location = new Point(184, 16);
            this.textBoxLongitude.Name = ResolveString(1444);
            this.textBoxLongitude.Size = new Size(72, 20);
            this.textBoxLongitude.TabIndex = 52;
            // 
            // splitContainerMap
            // 
            this.splitContainerMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitContainerMap.Location = new Point(8, 48);
            this.splitContainerMap.Name = ResolveString(11328);
            // 
            // splitContainerMap.Panel1
            // 
            this.splitContainerMap.Panel1.Controls.Add(this.fastObjectListView);
            // 
            // splitContainerMap.Panel2
            // 
            this.splitContainerMap.Panel2.Controls.Add(this.trackBar);
            this.splitContainerMap.Panel2.Controls.Add(this.gMapControl);
            this.splitContainerMap.Size = new Size(592, 480);
            this.splitContainerMap.SplitterDistance = 218;
            this.splitContainerMap.TabIndex = 0;
            // 
            // fastObjectListView
            // 
            this.fastObjectListView.CellEditUseWholeCell = false;
            this.fastObjectListView.ContextMenuStrip = this.contextMenuStrip;
            this.fastObjectListView.Dock = DockStyle.Fill;
            this.fastObjectListView.FullRowSelect = true;
            this.fastObjectListView.GridLines = true;
            this.fastObjectListView.HighlightBackgroundColor = Color.Empty;
            this.fastObjectListView.HighlightForegroundColor = Color.Empty;
            this.fastObjectListView.Location = new Point(0, 0);
            this.fastObjectListView.Name = ResolveString(1296);
            this.fastObjectListView.ShowGroups = false;
            this.fastObjectListView.Size = new Size(218, 480);
            this.fastObjectListView.TabIndex = 0;
            this.fastObjectListView.UseCompatibleStateImageBehavior = false;
            this.fastObjectListView.View = View.Details;
            this.fastObjectListView.VirtualMode = true;
            this.fastObjectListView.SelectedIndexChanged += new EventHandler(this.fastObjectListView_SelectedIndexChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
                this.menuItemExport,
                this.menuItemFitMap,
                this.menuItemClearMap,
                this.menuItemCenterMap,
                this.menuItemShowAll});
            this.contextMenuStrip.Name = ResolveString(5058);
            this.contextMenuStrip.Size = new Size(215, 114);
            // 
            // menuItemExport
            // 
            this.menuItemExport.DropDownItems.AddRange(new ToolStripItem[] {
                this.menuItemClipboard,
                this.menuItemCsv,
                this.menuItemExcel});
            this.menuItemExport.Image = (Image)resources.GetObject(ResolveString(11362));
            this.menuItemExport.Name = ResolveString(11424);
            this.menuItemExport.Size = new Size(214, 22);
            this.menuItemExport.Text = ResolveString(5188);
            // 
            // menuItemClipboard
            // 
            this.menuItemClipboard.Image = (Image)resources.GetObject(ResolveString(5652));
            this.menuItemClipboard.Name = ResolveString(5708);
            this.menuItemClipboard.Size = new Size(116, 22);
            this.menuItemClipboard.Text = ResolveString(5306);
            this.menuItemClipboard.Click += new EventHandler(this.menuItemClipboard_Click);
            // 
            // menuItemCsv
            // 
            this.menuItemCsv.Image = (Image)resources.GetObject(ResolveString(5856));
            this.menuItemCsv.Name = ResolveString(5914);
            this.menuItemCsv.Size = new Size(116, 22);
            this.menuItemCsv.Text = ResolveString(5512);
            this.menuItemCsv.Click += new EventHandler(this.menuItemCsv_Click);
            // 
            // menuItemExcel
            // 
            this.menuItemExcel.Image = (Image)resources.GetObject(ResolveString(11474));
            this.menuItemExcel.Name = ResolveString(11540);
            this.menuItemExcel.Size = new Size(116, 22);
            this.menuItemExcel.Text = ResolveString(11594);
            this.menuItemExcel.Click += new EventHandler(this.menuItemExcel_Click);
            // 
            // menuItemFitMap
            // 
            this.menuItemFitMap.Image = (Image)resources.GetObject(ResolveString(11616));
            this.menuItemFitMap.Name = ResolveString(11696);
            this.menuItemFitMap.Size = new Size(214, 22);
            this.menuItemFitMap.Text = ResolveString(11764);
            this.menuItemFitMap.Click += new EventHandler(this.menuItemFitMap_Click);
            // 
            // menuItemClearMap
            // 
            this.menuItemClearMap.Image = (Image)resources.GetObject(ResolveString(11820));
            this.menuItemClearMap.Name = ResolveString(11912);
            this.menuItemClearMap.Size = new Size(214, 22);
            this.menuItemClearMap.Text = ResolveString(11992);
            this.menuItemClearMap.Click += new EventHandler(this.menuItemClearMap_Click);
            // 
            // menuItemCenterMap
            // 
            this.menuItemCenterMap.Image = (Image)resources.GetObject(ResolveString(12048));
            this.menuItemCenterMap.Name = ResolveString(12126);
            this.menuItemCenterMap.Size = new Size(214, 22);
            this.menuItemCenterMap.Text = ResolveString(12192);
            this.menuItemCenterMap.Click += new EventHandler(this.menuItemCenterMap_Click);
            // 
            // menuItemShowAll
            // 
            this.menuItemShowAll.Image = (Image)resources.GetObject(ResolveString(12246));
            this.menuItemShowAll.Name = ResolveString(12336);
            this.menuItemShowAll.Size = new Size(214, 22);
            this.menuItemShowAll.Text = ResolveString(12414);
            this.menuItemShowAll.Click += new EventHandler(this.menuItemShowAll_Click);
            // 
            // trackBar
            // 
            this.trackBar.Dock = DockStyle.Bottom;
            this.trackBar.Location = new Point(0, 435);
            this.trackBar.Name = ResolveString(6220);
            this.trackBar.Size = new Size(370, 45);
            this.trackBar.TabIndex = 2;
            this.trackBar.TickStyle = TickStyle.TopLeft;
            this.trackBar.Scroll += new EventHandler(this.trackBar_Scroll);
            // 
            // gMapControl
            // 
            this.gMapControl.AutoSize = true;
            this.gMapControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.gMapControl.BackColor = GetMapBackColor();
            this.gMapControl.Bearing = 0F;
            this.gMapControl.CanDragMap = true;
            this.gMapControl.Dock = DockStyle.Fill;
            this.gMapControl.EmptyTileColor = GetMapEmptyTileColor();
            this.gMapControl.GrayScaleMode = false;
            this.gMapControl.HelperLineOption = HelperLineOptions.DontShow;
            this.gMapControl.LevelsKeepInMemmory = 5;
            this.gMapControl.Location = new Point(0, 0);
            this.gMapControl.MarkersEnabled = true;
            this.gMapControl.MaxZoom = 24;
            this.gMapControl.MinZoom = 1;
            this.gMapControl.MouseWheelZoomEnabled = true;
            this.gMapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl.Name = ResolveString(6242);
            this.gMapControl.NegativeMode = false;
            this.gMapControl.PolygonsEnabled = true;
            this.gMapControl.RetryLoadTile = 0;
            this.gMapControl.RoutesEnabled = true;
            this.gMapControl.ScaleMode = ScaleModes.Integer;
            this.gMapControl.SelectedAreaFillColor = Color.FromArgb(33, 65, 105, 225);
            this.gMapControl.ShowTileGridLines = false;
            this.gMapControl.Size = new Size(370, 480);
            this.gMapControl.TabIndex = 1;
            this.gMapControl.Zoom = 9D;
            this.gMapControl.MouseClick += new MouseEventHandler(this.gMapControl_MouseClick);
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Enabled = false;
            this.textBoxLatitude.Location = new Point(104, 16);
            this.textBoxLatitude.Name = ResolveString(1424);
            this.textBoxLatitude.Size = new Size(72, 20);
            this.textBoxLatitude.TabIndex = 51;
            // 
            // labelLatLng
            // 
            this.labelLatLng.AutoSize = true;
            this.labelLatLng.Location = new Point(7, 16);
            this.labelLatLng.Name = ResolveString(12468);
            this.labelLatLng.Size = new Size(95, 13);
            this.labelLatLng.TabIndex = 50;
            this.labelLatLng.Text = ResolveString(12484);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = ResolveString(12526);
            this.toolStripSeparator.Size = new Size(6, 64);
            // 
            // toolStripButton
            // 
            this.toolStripButton.Image = (Image)resources.GetObject(ResolveString(12568));
            this.toolStripButton.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton.ImageTransparentColor = GetButtonTransparentColor();
            this.toolStripButton.Name = ResolveString(12616);
            this.toolStripButton.Size = new Size(43, 61);
            this.toolStripButton.Text = ResolveString(12652);
            this.toolStripButton.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // FindNumberFinderMap
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = GetFormBackColor();
            this.ClientSize = new Size(951, 553);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = (Icon)resources.GetObject(ResolveString(1748));
            this.Name = ResolveString(12666);
            this.Text = ResolveString(12708);
            this.Load += new EventHandler(this.FindNumberFinderMap_Load);
            this.FormClosed += new FormClosedEventHandler(this.FindNumberFinderMap_FormClosed);
            this.FormClosing += new FormClosingEventHandler(this.FindNumberFinderMap_FormClosing);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.Panel2.PerformLayout();
            this.splitContainerMain.ResumeLayout(false);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            this.groupBoxPeriod.ResumeLayout(false);
            this.groupBoxPeriod.PerformLayout();
            this.groupBoxTree.ResumeLayout(false);
            this.splitContainerMap.Panel1.ResumeLayout(false);
            this.splitContainerMap.Panel2.ResumeLayout(false);
            this.splitContainerMap.Panel2.PerformLayout();
            this.splitContainerMap.ResumeLayout(false);
            ((ISupportInitialize)this.fastObjectListView).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((ISupportInitialize)this.trackBar).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
