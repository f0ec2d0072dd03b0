using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
	public partial class MaxCallReport : Form {
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources;
			components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(MaxCallReport));
			contactsSplitContainer = new System.Windows.Forms.SplitContainer();
			contactsList = new BrightIdeasSoftware.FastObjectListView();
			contactsContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
			contactsExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			contactsClipboardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			contactsCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			contactsTextFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			copyNumberMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showCellsOnMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showCallGraphMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showSummaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showCallDetailsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			selectAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			advanceSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showOnlyContactMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			showAllContactsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			contactTabControl = new System.Windows.Forms.TabControl();
			callDetailsTabPage = new System.Windows.Forms.TabPage();
			callDetailsList = new BrightIdeasSoftware.FastObjectListView();
			callDetailsContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
			callDetailsOutputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			callDetailsClipboardMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			callDetailsCsvMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			callDetailsExcelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			summaryTabPage = new System.Windows.Forms.TabPage();
			summaryBrowser = new System.Windows.Forms.WebBrowser();
			reportTabPage = new System.Windows.Forms.TabPage();
			reportBrowser = new System.Windows.Forms.WebBrowser();
			cellMapTabPage = new System.Windows.Forms.TabPage();
			zoomTrackBar = new System.Windows.Forms.TrackBar();
			cellMap = new GMap.NET.WindowsForms.GMapControl();
			callGraphTabPage = new System.Windows.Forms.TabPage();
			callGraphViewer = new Microsoft.Glee.GraphViewerGdi.GViewer();
			pleaseWaitLinkLabel = new System.Windows.Forms.LinkLabel();
			numberLinkLabel = new System.Windows.Forms.LinkLabel();
			sortByComboBox = new System.Windows.Forms.ComboBox();
			numberTextBox = new System.Windows.Forms.TextBox();
			totalLabel = new System.Windows.Forms.Label();
			periodGroupBox = new System.Windows.Forms.GroupBox();
			showTopGroupBox = new System.Windows.Forms.GroupBox();
			customTopRadioButton = new System.Windows.Forms.RadioButton();
			customTopTextBox = new System.Windows.Forms.TextBox();
			top7RadioButton = new System.Windows.Forms.RadioButton();
			top5RadioButton = new System.Windows.Forms.RadioButton();
			top3RadioButton = new System.Windows.Forms.RadioButton();
			topAllRadioButton = new System.Windows.Forms.RadioButton();
			showTopTextBox = new System.Windows.Forms.TextBox();
			showTopLabel = new System.Windows.Forms.Label();
			resetAllOptionsLinkLabel = new System.Windows.Forms.LinkLabel();
			applySeparatorPictureBox = new System.Windows.Forms.PictureBox();
			datesOnlySeparatorPictureBox = new System.Windows.Forms.PictureBox();
			datesOnlyCheckBox = new System.Windows.Forms.CheckBox();
			timesOnlyCheckBox = new System.Windows.Forms.CheckBox();
			applyButton = new System.Windows.Forms.Button();
			clearButton = new System.Windows.Forms.Button();
			callPeriodFromLabel = new System.Windows.Forms.Label();
			fromDatePicker = new System.Windows.Forms.DateTimePicker();
			fromTimePicker = new System.Windows.Forms.DateTimePicker();
			callPeriodToLabel = new System.Windows.Forms.Label();
			toDatePicker = new System.Windows.Forms.DateTimePicker();
			toTimePicker = new System.Windows.Forms.DateTimePicker();
			callTypeComboBox = new System.Windows.Forms.ComboBox();
			callTypeLabel = new System.Windows.Forms.Label();
			tablesTreeView = new System.Windows.Forms.TreeView();
			refreshButton = new System.Windows.Forms.Button();
			incomingCheckBox = new System.Windows.Forms.CheckBox();
			outgoingCheckBox = new System.Windows.Forms.CheckBox();
			selectAllTablesCheckBox = new System.Windows.Forms.CheckBox();
			tablesSplitContainer = new System.Windows.Forms.SplitContainer();
			optionsSplitContainer = new System.Windows.Forms.SplitContainer();
			summaryCheckBox = new System.Windows.Forms.CheckBox();
			pleaseWaitLabel = new System.Windows.Forms.Label();
			progressBar = new System.Windows.Forms.ProgressBar();
			skinningManager = new SkinFramework.SkinningManager();
			closeButton = new System.Windows.Forms.Button();
			contactsSplitContainer.Panel1.SuspendLayout();
			contactsSplitContainer.Panel2.SuspendLayout();
			contactsSplitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)contactsList).BeginInit();
			contactsContextMenu.SuspendLayout();
			contactTabControl.SuspendLayout();
			callDetailsTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)callDetailsList).BeginInit();
			callDetailsContextMenu.SuspendLayout();
			summaryTabPage.SuspendLayout();
			reportTabPage.SuspendLayout();
			cellMapTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)zoomTrackBar).BeginInit();
			callGraphTabPage.SuspendLayout();
			periodGroupBox.SuspendLayout();
			showTopGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)applySeparatorPictureBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)datesOnlySeparatorPictureBox).BeginInit();
			tablesSplitContainer.Panel1.SuspendLayout();
			tablesSplitContainer.Panel2.SuspendLayout();
			tablesSplitContainer.SuspendLayout();
			optionsSplitContainer.Panel1.SuspendLayout();
			optionsSplitContainer.Panel2.SuspendLayout();
			optionsSplitContainer.SuspendLayout();
			this.SuspendLayout();

			contactsSplitContainer.BackgroundImage = (System.Drawing.Image)resources.GetObject(DecodeString(48850));
			contactsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			contactsSplitContainer.Location = new System.Drawing.Point(0, 0);
			contactsSplitContainer.Name = DecodeString(1714);
			contactsSplitContainer.Panel1.Controls.Add(contactsList);
			contactsSplitContainer.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(contactsSplitContainer_Panel1_Paint);
			contactsSplitContainer.Panel2.Controls.Add(contactTabControl);
			contactsSplitContainer.Panel2.Controls.Add(pleaseWaitLinkLabel);
			contactsSplitContainer.Size = new System.Drawing.Size(823, 412);
			contactsSplitContainer.SplitterDistance = 239;
			contactsSplitContainer.TabIndex = 0;

			SetAllowColumnReorder(contactsList, true);
			SetAutoArrange(contactsList, true);
			contactsList.CellEditUseWholeCell = false;
			contactsList.ContextMenuStrip = contactsContextMenu;
			contactsList.Dock = System.Windows.Forms.DockStyle.Fill;
			contactsList.Font = new System.Drawing.Font(DecodeString(48916), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			contactsList.FullRowSelect = true;
			contactsList.GridLines = true;
			contactsList.HideSelection = false;
			contactsList.HighlightBackgroundColor = System.Drawing.Color.Empty;
			contactsList.HighlightForegroundColor = System.Drawing.Color.Empty;
			contactsList.Location = new System.Drawing.Point(0, 0);
			contactsList.Name = DecodeString(2694);
			contactsList.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.ModelDialog;
			contactsList.ShowGroups = false;
			contactsList.Size = new System.Drawing.Size(239, 412);
			contactsList.TabIndex = 0;
			SetUseAlternatingBackColors(contactsList, true);
			contactsList.UseCompatibleStateImageBehavior = false;
			SetUseCustomSelectionColors(contactsList, true);
			SetUseFiltering(contactsList, true);
			SetUseHotItem(contactsList, true);
			contactsList.View = System.Windows.Forms.View.Details;
			contactsList.VirtualMode = true;
			AddListSelectedIndexChangedHandler(contactsList, new System.EventHandler(contactsList_SelectedIndexChanged));

			contactsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { contactsExportMenuItem, copyNumberMenuItem, showCellsOnMapMenuItem, showCallGraphMenuItem, showSummaryMenuItem, showCallDetailsMenuItem, selectAllMenuItem, advanceSearchMenuItem, showOnlyContactMenuItem, showAllContactsMenuItem });
			contactsContextMenu.Name = DecodeString(5058);
			contactsContextMenu.Size = new System.Drawing.Size(262, 224);

			contactsExportMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { contactsClipboardMenuItem, contactsCsvMenuItem, contactsTextFileMenuItem });
			contactsExportMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(11362));
			contactsExportMenuItem.Name = DecodeString(11424);
			contactsExportMenuItem.Size = new System.Drawing.Size(261, 22);
			contactsExportMenuItem.Text = DecodeString(5188);

			contactsClipboardMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(5652));
			contactsClipboardMenuItem.Name = DecodeString(5708);
			contactsClipboardMenuItem.Size = new System.Drawing.Size(136, 22);
			contactsClipboardMenuItem.Text = DecodeString(5306);
			contactsClipboardMenuItem.Click += new System.EventHandler(contactsClipboardMenuItem_Click);

			contactsCsvMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(5856));
			contactsCsvMenuItem.Name = DecodeString(5914);
			contactsCsvMenuItem.Size = new System.Drawing.Size(136, 22);
			contactsCsvMenuItem.Text = DecodeString(5512);
			contactsCsvMenuItem.Click += new System.EventHandler(contactsCsvMenuItem_Click);

			contactsTextFileMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(48944));
			contactsTextFileMenuItem.Name = DecodeString(49014);
			contactsTextFileMenuItem.Size = new System.Drawing.Size(136, 22);
			contactsTextFileMenuItem.Text = DecodeString(49072);
			contactsTextFileMenuItem.Click += new System.EventHandler(contactsTextFileMenuItem_Click);

			copyNumberMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(49098));
			copyNumberMenuItem.Name = DecodeString(49180);
			copyNumberMenuItem.Size = new System.Drawing.Size(261, 22);
			copyNumberMenuItem.Text = DecodeString(49250);
			copyNumberMenuItem.Click += new System.EventHandler(copyNumberMenuItem_Click);

			showCellsOnMapMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(49292));
			showCellsOnMapMenuItem.Name = DecodeString(49386);
			showCellsOnMapMenuItem.Size = new System.Drawing.Size(261, 22);
			showCellsOnMapMenuItem.Text = DecodeString(49468);
			showCellsOnMapMenuItem.Click += new System.EventHandler(showCellsOnMapMenuItem_Click);

			showCallGraphMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(49524));
			showCallGraphMenuItem.Name = DecodeString(49614);
			showCallGraphMenuItem.Size = new System.Drawing.Size(261, 22);
			showCallGraphMenuItem.Text = DecodeString(49692);
			showCallGraphMenuItem.Click += new System.EventHandler(showCallGraphMenuItem_Click);

			showSummaryMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(49744));
			showSummaryMenuItem.Name = DecodeString(49850);
			showSummaryMenuItem.Size = new System.Drawing.Size(261, 22);
			showSummaryMenuItem.Text = DecodeString(49944);
			showSummaryMenuItem.Click += new System.EventHandler(showSummaryMenuItem_Click);

			showCallDetailsMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(50014));
			showCallDetailsMenuItem.Name = DecodeString(50086);
			showCallDetailsMenuItem.Size = new System.Drawing.Size(261, 22);
			showCallDetailsMenuItem.Text = DecodeString(50146);
			showCallDetailsMenuItem.Click += new System.EventHandler(showCallDetailsMenuItem_Click);

			selectAllMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(50174));
			selectAllMenuItem.Name = DecodeString(50242);
			selectAllMenuItem.Size = new System.Drawing.Size(261, 22);
			selectAllMenuItem.Text = DecodeString(50298);
			selectAllMenuItem.Click += new System.EventHandler(selectAllMenuItem_Click);

			advanceSearchMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(50322));
			advanceSearchMenuItem.Name = DecodeString(50416);
			advanceSearchMenuItem.Size = new System.Drawing.Size(261, 22);
			advanceSearchMenuItem.Text = DecodeString(50498);
			advanceSearchMenuItem.Click += new System.EventHandler(advanceSearchMenuItem_Click);

			showOnlyContactMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(50554));
			showOnlyContactMenuItem.Name = DecodeString(50644);
			showOnlyContactMenuItem.Size = new System.Drawing.Size(261, 22);
			showOnlyContactMenuItem.Text = DecodeString(50722);
			showOnlyContactMenuItem.Click += new System.EventHandler(showOnlyContactMenuItem_Click);

			showAllContactsMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(11616));
			showAllContactsMenuItem.Name = DecodeString(11696);
			showAllContactsMenuItem.Size = new System.Drawing.Size(261, 22);
			showAllContactsMenuItem.Text = DecodeString(50772);
			showAllContactsMenuItem.Click += new System.EventHandler(showAllContactsMenuItem_Click);

			contactTabControl.Controls.Add(callDetailsTabPage);
			contactTabControl.Controls.Add(summaryTabPage);
			contactTabControl.Controls.Add(reportTabPage);
			contactTabControl.Controls.Add(cellMapTabPage);
			contactTabControl.Controls.Add(callGraphTabPage);
			contactTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			contactTabControl.Location = new System.Drawing.Point(0, 0);
			contactTabControl.Name = DecodeString(24598);
			contactTabControl.SelectedIndex = 0;
			contactTabControl.Size = new System.Drawing.Size(580, 412);
			contactTabControl.TabIndex = 1;

			callDetailsTabPage.Controls.Add(callDetailsList);
			callDetailsTabPage.Location = new System.Drawing.Point(4, 22);
			callDetailsTabPage.Name = DecodeString(50810);
			callDetailsTabPage.Padding = new System.Windows.Forms.Padding(3);
			callDetailsTabPage.Size = new System.Drawing.Size(572, 386);
			callDetailsTabPage.TabIndex = 4;
			callDetailsTabPage.Text = DecodeString(50146);
			callDetailsTabPage.UseVisualStyleBackColor = true;

			callDetailsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			callDetailsList.CellEditUseWholeCell = false;
			callDetailsList.ContextMenuStrip = callDetailsContextMenu;
			callDetailsList.Dock = System.Windows.Forms.DockStyle.Fill;
			callDetailsList.FullRowSelect = true;
			callDetailsList.GridLines = true;
			callDetailsList.HideSelection = false;
			callDetailsList.HighlightBackgroundColor = System.Drawing.Color.Empty;
			callDetailsList.HighlightForegroundColor = System.Drawing.Color.Empty;
			callDetailsList.Location = new System.Drawing.Point(3, 3);
			callDetailsList.Name = DecodeString(1296);
			callDetailsList.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.ModelDialog;
			callDetailsList.ShowCommandMenuOnRightClick = true;
			callDetailsList.ShowGroups = false;
			SetShowImagesOnSubItems(callDetailsList, true);
			SetShowItemToolTips(callDetailsList, true);
			callDetailsList.Size = new System.Drawing.Size(566, 380);
			callDetailsList.Sorting = System.Windows.Forms.SortOrder.Ascending;
			callDetailsList.TabIndex = 0;
			SetUseAlternatingBackColors(callDetailsList, true);
			callDetailsList.UseCompatibleStateImageBehavior = false;
			SetUseCustomSelectionColors(callDetailsList, true);
			SetUseFiltering(callDetailsList, true);
			SetUseHotItem(callDetailsList, true);
			callDetailsList.View = System.Windows.Forms.View.Details;
			callDetailsList.VirtualMode = true;
			AddListSelectedIndexChangedHandler(callDetailsList, new System.EventHandler(callDetailsList_SelectedIndexChanged));

			callDetailsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { callDetailsOutputMenuItem });
			callDetailsContextMenu.Name = DecodeString(50830);
			callDetailsContextMenu.Size = new System.Drawing.Size(108, 26);

			callDetailsOutputMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { callDetailsClipboardMenuItem, callDetailsCsvMenuItem, callDetailsExcelMenuItem });
			callDetailsOutputMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(50868));
			callDetailsOutputMenuItem.Name = DecodeString(50932);
			callDetailsOutputMenuItem.Size = new System.Drawing.Size(107, 22);
			callDetailsOutputMenuItem.Text = DecodeString(33760);

			callDetailsClipboardMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(50984));
			callDetailsClipboardMenuItem.Name = DecodeString(51042);
			callDetailsClipboardMenuItem.Size = new System.Drawing.Size(116, 22);
			callDetailsClipboardMenuItem.Text = DecodeString(5306);
			callDetailsClipboardMenuItem.Click += new System.EventHandler(callDetailsClipboardMenuItem_Click);

			callDetailsCsvMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(51088));
			callDetailsCsvMenuItem.Name = DecodeString(51148);
			callDetailsCsvMenuItem.Size = new System.Drawing.Size(116, 22);
			callDetailsCsvMenuItem.Text = DecodeString(5512);
			callDetailsCsvMenuItem.Click += new System.EventHandler(callDetailsCsvMenuItem_Click);

			callDetailsExcelMenuItem.Image = (System.Drawing.Image)resources.GetObject(DecodeString(11474));
			callDetailsExcelMenuItem.Name = DecodeString(11540);
			callDetailsExcelMenuItem.Size = new System.Drawing.Size(116, 22);
			callDetailsExcelMenuItem.Text = DecodeString(11594);
			callDetailsExcelMenuItem.Click += new System.EventHandler(callDetailsExcelMenuItem_Click);

			summaryTabPage.Controls.Add(summaryBrowser);
			summaryTabPage.Location = new System.Drawing.Point(4, 22);
			summaryTabPage.Name = DecodeString(51196);
			summaryTabPage.Padding = new System.Windows.Forms.Padding(3);
			summaryTabPage.Size = new System.Drawing.Size(572, 386);
			summaryTabPage.TabIndex = 1;
			summaryTabPage.Text = DecodeString(44082);
			summaryTabPage.UseVisualStyleBackColor = true;

			summaryBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			summaryBrowser.Location = new System.Drawing.Point(3, 3);
			summaryBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			summaryBrowser.Name = DecodeString(51216);
			summaryBrowser.Size = new System.Drawing.Size(566, 380);
			summaryBrowser.TabIndex = 0;
			summaryBrowser.Url = new System.Uri("", System.UriKind.Relative);
			summaryBrowser.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(summaryBrowser_DocumentCompleted);

			reportTabPage.Controls.Add(reportBrowser);
			reportTabPage.Location = new System.Drawing.Point(4, 22);
			reportTabPage.Name = DecodeString(51242);
			reportTabPage.Padding = new System.Windows.Forms.Padding(3);
			reportTabPage.Size = new System.Drawing.Size(572, 386);
			reportTabPage.TabIndex = 5;
			reportTabPage.Text = DecodeString(51262);
			reportTabPage.UseVisualStyleBackColor = true;

			reportBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			reportBrowser.Location = new System.Drawing.Point(3, 3);
			reportBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			reportBrowser.Name = DecodeString(51284);
			reportBrowser.Size = new System.Drawing.Size(566, 380);
			reportBrowser.TabIndex = 0;

			cellMapTabPage.Controls.Add(zoomTrackBar);
			cellMapTabPage.Controls.Add(cellMap);
			cellMapTabPage.Location = new System.Drawing.Point(4, 22);
			cellMapTabPage.Name = DecodeString(51310);
			cellMapTabPage.Padding = new System.Windows.Forms.Padding(3);
			cellMapTabPage.Size = new System.Drawing.Size(572, 386);
			cellMapTabPage.TabIndex = 2;
			cellMapTabPage.Text = DecodeString(51330);
			cellMapTabPage.UseVisualStyleBackColor = true;

			zoomTrackBar.AutoSize = false;
			zoomTrackBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			zoomTrackBar.Location = new System.Drawing.Point(3, 358);
			zoomTrackBar.Name = DecodeString(6220);
			zoomTrackBar.Size = new System.Drawing.Size(566, 25);
			zoomTrackBar.TabIndex = 2;

			cellMap.AutoScroll = true;
			cellMap.Bearing = 0f;
			cellMap.CanDragMap = true;
			cellMap.Dock = System.Windows.Forms.DockStyle.Fill;
			cellMap.EmptyTileColor = GetMapEmptyTileColor();
			cellMap.GrayScaleMode = false;
			cellMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
			cellMap.LevelsKeepInMemmory = 5;
			cellMap.Location = new System.Drawing.Point(3, 3);
			cellMap.MarkersEnabled = true;
			cellMap.MaxZoom = 2;
			cellMap.MinZoom = 2;
			cellMap.MouseWheelZoomEnabled = true;
			cellMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
			cellMap.Name = DecodeString(6242);
			cellMap.NegativeMode = false;
			cellMap.PolygonsEnabled = true;
			cellMap.RetryLoadTile = 0;
			cellMap.RoutesEnabled = true;
			cellMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
			cellMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
			cellMap.ShowTileGridLines = false;
			cellMap.Size = new System.Drawing.Size(566, 380);
			cellMap.TabIndex = 1;
			cellMap.Zoom = 0d;

			callGraphTabPage.Controls.Add(callGraphViewer);
			callGraphTabPage.Location = new System.Drawing.Point(4, 22);
			callGraphTabPage.Name = DecodeString(51356);
			callGraphTabPage.Padding = new System.Windows.Forms.Padding(3);
			callGraphTabPage.Size = new System.Drawing.Size(572, 386);
			callGraphTabPage.TabIndex = 3;
			callGraphTabPage.Text = DecodeString(51376);
			callGraphTabPage.UseVisualStyleBackColor = true;

			callGraphViewer.AsyncLayout = false;
			callGraphViewer.AutoScroll = true;
			callGraphViewer.AutoSize = true;
			callGraphViewer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			callGraphViewer.BackwardEnabled = false;
			callGraphViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			callGraphViewer.ForwardEnabled = false;
			callGraphViewer.Graph = null;
			callGraphViewer.Location = new System.Drawing.Point(3, 3);
			callGraphViewer.MouseHitDistance = 0.05;
			callGraphViewer.Name = DecodeString(51404);
			callGraphViewer.NavigationVisible = true;
			callGraphViewer.PanButtonPressed = false;
			callGraphViewer.SaveButtonVisible = true;
			callGraphViewer.Size = new System.Drawing.Size(566, 380);
			callGraphViewer.TabIndex = 0;
			callGraphViewer.ZoomF = 1d;
			callGraphViewer.ZoomFraction = 0.5;
			callGraphViewer.ZoomWindowThreshold = 0.05;

			pleaseWaitLinkLabel.Font = new System.Drawing.Font(DecodeString(8926), 20.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
			pleaseWaitLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			pleaseWaitLinkLabel.Location = new System.Drawing.Point(138, -9);
			pleaseWaitLinkLabel.Name = DecodeString(5960);
			pleaseWaitLinkLabel.Size = new System.Drawing.Size(404, 55);
			pleaseWaitLinkLabel.TabIndex = 6;
			pleaseWaitLinkLabel.TabStop = true;
			pleaseWaitLinkLabel.Text = DecodeString(51422);
			pleaseWaitLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			numberLinkLabel.AutoSize = true;
			numberLinkLabel.BackColor = GetTransparentBackColor();
			numberLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			numberLinkLabel.Location = new System.Drawing.Point(8, 32);
			numberLinkLabel.Name = DecodeString(6170);
			numberLinkLabel.Size = new System.Drawing.Size(35, 13);
			numberLinkLabel.TabIndex = 4;
			numberLinkLabel.TabStop = true;
			numberLinkLabel.Text = DecodeString(51464);

			sortByComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			sortByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			sortByComboBox.FormattingEnabled = true;
			sortByComboBox.Items.AddRange(new object[] { DecodeString(1868), DecodeString(1888), DecodeString(1904) });
			sortByComboBox.Location = new System.Drawing.Point(674, 96);
			sortByComboBox.Name = DecodeString(1918);
			sortByComboBox.Size = new System.Drawing.Size(128, 21);
			sortByComboBox.TabIndex = 3;
			sortByComboBox.Visible = false;

			numberTextBox.Location = new System.Drawing.Point(64, 32);
			numberTextBox.Name = DecodeString(1424);
			numberTextBox.Size = new System.Drawing.Size(128, 20);
			numberTextBox.TabIndex = 0;
			AddTextChangedHandler(numberTextBox, new System.EventHandler(numberTextBox_TextChanged));

			totalLabel.AutoSize = true;
			totalLabel.BackColor = GetTransparentBackColor();
			totalLabel.Location = new System.Drawing.Point(208, 104);
			totalLabel.Name = DecodeString(1338);
			totalLabel.Size = new System.Drawing.Size(0, 13);
			totalLabel.TabIndex = 3;

			periodGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			periodGroupBox.BackColor = GetTransparentBackColor();
			periodGroupBox.Controls.Add(showTopGroupBox);
			periodGroupBox.Controls.Add(resetAllOptionsLinkLabel);
			periodGroupBox.Controls.Add(applySeparatorPictureBox);
			periodGroupBox.Controls.Add(datesOnlySeparatorPictureBox);
			periodGroupBox.Controls.Add(datesOnlyCheckBox);
			periodGroupBox.Controls.Add(timesOnlyCheckBox);
			periodGroupBox.Controls.Add(applyButton);
			periodGroupBox.Controls.Add(clearButton);
			periodGroupBox.Controls.Add(callPeriodFromLabel);
			periodGroupBox.Controls.Add(fromDatePicker);
			periodGroupBox.Controls.Add(fromTimePicker);
			periodGroupBox.Controls.Add(callPeriodToLabel);
			periodGroupBox.Controls.Add(toDatePicker);
			periodGroupBox.Controls.Add(toTimePicker);
			periodGroupBox.Location = new System.Drawing.Point(200, 0);
			periodGroupBox.Name = DecodeString(2838);
			periodGroupBox.Size = new System.Drawing.Size(618, 96);
			periodGroupBox.TabIndex = 7;
			periodGroupBox.TabStop = false;

			showTopGroupBox.Controls.Add(customTopRadioButton);
			showTopGroupBox.Controls.Add(customTopTextBox);
			showTopGroupBox.Controls.Add(top7RadioButton);
			showTopGroupBox.Controls.Add(top5RadioButton);
			showTopGroupBox.Controls.Add(top3RadioButton);
			showTopGroupBox.Controls.Add(topAllRadioButton);
			showTopGroupBox.Controls.Add(showTopTextBox);
			showTopGroupBox.Controls.Add(showTopLabel);
			showTopGroupBox.Location = new System.Drawing.Point(184, 0);
			showTopGroupBox.Name = DecodeString(1542);
			showTopGroupBox.Size = new System.Drawing.Size(136, 96);
			showTopGroupBox.TabIndex = 36;
			showTopGroupBox.TabStop = false;

			customTopRadioButton.AutoSize = true;
			customTopRadioButton.Location = new System.Drawing.Point(56, 64);
			customTopRadioButton.Name = DecodeString(51484);
			customTopRadioButton.Size = new System.Drawing.Size(67, 17);
			customTopRadioButton.TabIndex = 23;
			customTopRadioButton.Text = DecodeString(51512);
			customTopRadioButton.UseVisualStyleBackColor = true;
			AddCheckedChangedHandler(customTopRadioButton, new System.EventHandler(customTopRadioButton_CheckedChanged));

			customTopTextBox.Location = new System.Drawing.Point(80, 24);
			customTopTextBox.Name = DecodeString(51530);
			customTopTextBox.Size = new System.Drawing.Size(48, 20);
			customTopTextBox.TabIndex = 24;
			customTopTextBox.Visible = false;

			top7RadioButton.AutoSize = true;
			top7RadioButton.Location = new System.Drawing.Point(16, 64);
			top7RadioButton.Name = DecodeString(51554);
			top7RadioButton.Size = new System.Drawing.Size(31, 17);
			top7RadioButton.TabIndex = 22;
			top7RadioButton.Text = DecodeString(51582);
			top7RadioButton.UseVisualStyleBackColor = true;

			top5RadioButton.AutoSize = true;
			top5RadioButton.Location = new System.Drawing.Point(88, 48);
			top5RadioButton.Name = DecodeString(51588);
			top5RadioButton.Size = new System.Drawing.Size(31, 17);
			top5RadioButton.TabIndex = 21;
			top5RadioButton.Text = DecodeString(51616);
			top5RadioButton.UseVisualStyleBackColor = true;

			top3RadioButton.AutoSize = true;
			top3RadioButton.Location = new System.Drawing.Point(56, 48);
			top3RadioButton.Name = DecodeString(9168);
			top3RadioButton.Size = new System.Drawing.Size(31, 17);
			top3RadioButton.TabIndex = 20;
			top3RadioButton.Text = DecodeString(51622);
			top3RadioButton.UseVisualStyleBackColor = true;

			topAllRadioButton.AutoSize = true;
			topAllRadioButton.Checked = true;
			topAllRadioButton.Location = new System.Drawing.Point(16, 48);
			topAllRadioButton.Name = DecodeString(9088);
			topAllRadioButton.Size = new System.Drawing.Size(36, 17);
			topAllRadioButton.TabIndex = 19;
			topAllRadioButton.TabStop = true;
			topAllRadioButton.Text = DecodeString(6416);
			topAllRadioButton.UseVisualStyleBackColor = true;

			showTopTextBox.Location = new System.Drawing.Point(16, 24);
			showTopTextBox.Name = DecodeString(51628);
			showTopTextBox.Size = new System.Drawing.Size(56, 20);
			showTopTextBox.TabIndex = 18;

			showTopLabel.AutoSize = true;
			showTopLabel.Location = new System.Drawing.Point(8, 8);
			showTopLabel.Name = DecodeString(10832);
			showTopLabel.Size = new System.Drawing.Size(56, 13);
			showTopLabel.TabIndex = 17;
			showTopLabel.Text = DecodeString(51652);

			resetAllOptionsLinkLabel.AutoSize = true;
			resetAllOptionsLinkLabel.Location = new System.Drawing.Point(344, 64);
			resetAllOptionsLinkLabel.Name = DecodeString(29430);
			resetAllOptionsLinkLabel.Size = new System.Drawing.Size(168, 13);
			resetAllOptionsLinkLabel.TabIndex = 35;
			resetAllOptionsLinkLabel.TabStop = true;
			resetAllOptionsLinkLabel.Text = DecodeString(51678);
			resetAllOptionsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(resetAllOptionsLinkLabel_LinkClicked);

			applySeparatorPictureBox.BackColor = GetSeparatorColor();
			applySeparatorPictureBox.Location = new System.Drawing.Point(456, 6);
			applySeparatorPictureBox.Name = DecodeString(51742);
			applySeparatorPictureBox.Size = new System.Drawing.Size(4, 50);
			applySeparatorPictureBox.TabIndex = 33;
			applySeparatorPictureBox.TabStop = false;

			datesOnlySeparatorPictureBox.BackColor = GetSeparatorColor();
			datesOnlySeparatorPictureBox.Location = new System.Drawing.Point(328, 8);
			datesOnlySeparatorPictureBox.Name = DecodeString(51768);
			datesOnlySeparatorPictureBox.Size = new System.Drawing.Size(4, 88);
			datesOnlySeparatorPictureBox.TabIndex = 30;
			datesOnlySeparatorPictureBox.TabStop = false;

			datesOnlyCheckBox.AutoSize = true;
			datesOnlyCheckBox.Location = new System.Drawing.Point(342, 40);
			datesOnlyCheckBox.Name = DecodeString(36462);
			datesOnlyCheckBox.Size = new System.Drawing.Size(105, 17);
			datesOnlyCheckBox.TabIndex = 27;
			datesOnlyCheckBox.Text = DecodeString(51794);
			datesOnlyCheckBox.UseVisualStyleBackColor = true;

			timesOnlyCheckBox.AutoSize = true;
			timesOnlyCheckBox.Location = new System.Drawing.Point(342, 13);
			timesOnlyCheckBox.Name = DecodeString(33436);
			timesOnlyCheckBox.Size = new System.Drawing.Size(111, 17);
			timesOnlyCheckBox.TabIndex = 26;
			timesOnlyCheckBox.Text = DecodeString(51834);
			timesOnlyCheckBox.UseVisualStyleBackColor = true;

			applyButton.Location = new System.Drawing.Point(472, 40);
			applyButton.Name = DecodeString(3960);
			applyButton.Size = new System.Drawing.Size(75, 24);
			applyButton.TabIndex = 25;
			applyButton.Text = DecodeString(51876);
			applyButton.UseVisualStyleBackColor = true;
			applyButton.Click += new System.EventHandler(applyButton_Click);

			clearButton.Location = new System.Drawing.Point(472, 16);
			clearButton.Name = DecodeString(4008);
			clearButton.Size = new System.Drawing.Size(75, 24);
			clearButton.TabIndex = 16;
			clearButton.Text = DecodeString(6086);
			clearButton.UseVisualStyleBackColor = true;
			clearButton.Click += new System.EventHandler(clearButton_Click);

			callPeriodFromLabel.AutoSize = true;
			callPeriodFromLabel.Location = new System.Drawing.Point(8, 8);
			callPeriodFromLabel.Name = DecodeString(1596);
			callPeriodFromLabel.Size = new System.Drawing.Size(101, 13);
			callPeriodFromLabel.TabIndex = 9;
			callPeriodFromLabel.Text = DecodeString(51890);

			fromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			fromDatePicker.Location = new System.Drawing.Point(8, 24);
			fromDatePicker.Name = DecodeString(11208);
			fromDatePicker.Size = new System.Drawing.Size(88, 20);
			fromDatePicker.TabIndex = 10;

			fromTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			fromTimePicker.Location = new System.Drawing.Point(104, 24);
			fromTimePicker.Name = DecodeString(11174);
			fromTimePicker.ShowUpDown = true;
			fromTimePicker.Size = new System.Drawing.Size(72, 20);
			fromTimePicker.TabIndex = 11;

			callPeriodToLabel.AutoSize = true;
			callPeriodToLabel.Location = new System.Drawing.Point(88, 48);
			callPeriodToLabel.Name = DecodeString(51934);
			callPeriodToLabel.Size = new System.Drawing.Size(20, 13);
			callPeriodToLabel.TabIndex = 12;
			callPeriodToLabel.Text = DecodeString(51934);

			toDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			toDatePicker.Location = new System.Drawing.Point(8, 64);
			toDatePicker.Name = DecodeString(11084);
			toDatePicker.Size = new System.Drawing.Size(88, 20);
			toDatePicker.TabIndex = 13;

			toTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			toTimePicker.Location = new System.Drawing.Point(104, 64);
			toTimePicker.Name = DecodeString(11118);
			toTimePicker.ShowUpDown = true;
			toTimePicker.Size = new System.Drawing.Size(72, 20);
			toTimePicker.TabIndex = 14;

			callTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			callTypeComboBox.FormattingEnabled = true;
			callTypeComboBox.Items.AddRange(new object[] { DecodeString(36372), DecodeString(37076), DecodeString(36276), DecodeString(36234) });
			callTypeComboBox.Location = new System.Drawing.Point(64, 8);
			callTypeComboBox.Name = DecodeString(1464);
			callTypeComboBox.Size = new System.Drawing.Size(128, 21);
			callTypeComboBox.TabIndex = 8;
			AddComboSelectedIndexChangedHandler(callTypeComboBox, new System.EventHandler(callTypeComboBox_SelectedIndexChanged));

			callTypeLabel.AutoSize = true;
			callTypeLabel.BackColor = GetTransparentBackColor();
			callTypeLabel.Location = new System.Drawing.Point(8, 8);
			callTypeLabel.Name = DecodeString(1382);
			callTypeLabel.Size = new System.Drawing.Size(51, 13);
			callTypeLabel.TabIndex = 9;
			callTypeLabel.Text = DecodeString(51942);

			tablesTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			SetCheckBoxes(tablesTreeView, true);
			tablesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
			SetFullRowSelect(tablesTreeView, true);
			SetHideSelection(tablesTreeView, false);
			SetIndent(tablesTreeView, 16);
			tablesTreeView.Location = new System.Drawing.Point(0, 0);
			tablesTreeView.Name = DecodeString(11294);
			tablesTreeView.Size = new System.Drawing.Size(149, 542);
			tablesTreeView.TabIndex = 10;
			AddAfterCheckHandler(tablesTreeView, new System.Windows.Forms.TreeViewEventHandler(tablesTreeView_AfterCheck));
			AddAfterSelectHandler(tablesTreeView, new System.Windows.Forms.TreeViewEventHandler(tablesTreeView_AfterSelect));

			refreshButton.Location = new System.Drawing.Point(552, 96);
			refreshButton.Name = DecodeString(1524);
			refreshButton.Size = new System.Drawing.Size(72, 24);
			refreshButton.TabIndex = 12;
			refreshButton.Text = DecodeString(51966);
			refreshButton.UseVisualStyleBackColor = true;
			refreshButton.Visible = false;
			refreshButton.Click += new System.EventHandler(refreshButton_Click);

			incomingCheckBox.AutoSize = true;
			incomingCheckBox.BackColor = GetTransparentBackColor();
			incomingCheckBox.Location = new System.Drawing.Point(8, 64);
			incomingCheckBox.Name = DecodeString(51994);
			incomingCheckBox.Size = new System.Drawing.Size(74, 17);
			incomingCheckBox.TabIndex = 14;
			incomingCheckBox.Text = DecodeString(52030);
			incomingCheckBox.UseVisualStyleBackColor = false;

			outgoingCheckBox.AutoSize = true;
			outgoingCheckBox.BackColor = GetTransparentBackColor();
			outgoingCheckBox.Location = new System.Drawing.Point(88, 64);
			outgoingCheckBox.Name = DecodeString(52050);
			outgoingCheckBox.Size = new System.Drawing.Size(73, 17);
			outgoingCheckBox.TabIndex = 15;
			outgoingCheckBox.Text = DecodeString(52076);
			outgoingCheckBox.UseVisualStyleBackColor = false;

			selectAllTablesCheckBox.AutoSize = true;
			selectAllTablesCheckBox.BackColor = GetTransparentBackColor();
			selectAllTablesCheckBox.Location = new System.Drawing.Point(8, 88);
			selectAllTablesCheckBox.Name = DecodeString(52096);
			selectAllTablesCheckBox.Size = new System.Drawing.Size(81, 17);
			selectAllTablesCheckBox.TabIndex = 16;
			selectAllTablesCheckBox.Text = DecodeString(50298);
			selectAllTablesCheckBox.UseVisualStyleBackColor = false;

			tablesSplitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			tablesSplitContainer.BackgroundImage = (System.Drawing.Image)resources.GetObject(DecodeString(52126));
			tablesSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tablesSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			tablesSplitContainer.Location = new System.Drawing.Point(8, 8);
			tablesSplitContainer.Name = DecodeString(11328);
			tablesSplitContainer.Panel1.Controls.Add(tablesTreeView);
			tablesSplitContainer.Panel2.Controls.Add(optionsSplitContainer);
			tablesSplitContainer.Size = new System.Drawing.Size(980, 544);
			tablesSplitContainer.SplitterDistance = 151;
			tablesSplitContainer.TabIndex = 17;

			optionsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			optionsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			optionsSplitContainer.IsSplitterFixed = true;
			optionsSplitContainer.Location = new System.Drawing.Point(0, 0);
			optionsSplitContainer.Name = DecodeString(15354);
			optionsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			optionsSplitContainer.Panel1.BackColor = GetTransparentBackColor();
			optionsSplitContainer.Panel1.Controls.Add(summaryCheckBox);
			optionsSplitContainer.Panel1.Controls.Add(refreshButton);
			optionsSplitContainer.Panel1.Controls.Add(totalLabel);
			optionsSplitContainer.Panel1.Controls.Add(periodGroupBox);
			optionsSplitContainer.Panel1.Controls.Add(selectAllTablesCheckBox);
			optionsSplitContainer.Panel1.Controls.Add(numberTextBox);
			optionsSplitContainer.Panel1.Controls.Add(incomingCheckBox);
			optionsSplitContainer.Panel1.Controls.Add(callTypeComboBox);
			optionsSplitContainer.Panel1.Controls.Add(outgoingCheckBox);
			optionsSplitContainer.Panel1.Controls.Add(sortByComboBox);
			optionsSplitContainer.Panel1.Controls.Add(callTypeLabel);
			optionsSplitContainer.Panel1.Controls.Add(numberLinkLabel);
			optionsSplitContainer.Panel2.Controls.Add(pleaseWaitLabel);
			optionsSplitContainer.Panel2.Controls.Add(progressBar);
			optionsSplitContainer.Panel2.Controls.Add(contactsSplitContainer);
			optionsSplitContainer.Size = new System.Drawing.Size(823, 542);
			optionsSplitContainer.SplitterDistance = 126;
			optionsSplitContainer.TabIndex = 0;

			summaryCheckBox.AutoSize = true;
			summaryCheckBox.Location = new System.Drawing.Point(88, 88);
			summaryCheckBox.Name = DecodeString(52192);
			summaryCheckBox.Size = new System.Drawing.Size(77, 17);
			summaryCheckBox.TabIndex = 17;
			summaryCheckBox.Text = DecodeString(44082);
			summaryCheckBox.UseVisualStyleBackColor = true;

			pleaseWaitLabel.AutoSize = true;
			pleaseWaitLabel.Font = new System.Drawing.Font(DecodeString(28602), 48f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
			pleaseWaitLabel.Location = new System.Drawing.Point(120, 104);
			pleaseWaitLabel.Name = DecodeString(52232);
			pleaseWaitLabel.Size = new System.Drawing.Size(494, 79);
			pleaseWaitLabel.TabIndex = 14;
			pleaseWaitLabel.Text = DecodeString(51422);
			pleaseWaitLabel.Visible = false;

			progressBar.Location = new System.Drawing.Point(192, 48);
			progressBar.Name = DecodeString(15030);
			progressBar.Size = new System.Drawing.Size(384, 41);
			progressBar.TabIndex = 6;
			progressBar.Visible = false;

			SetDefaultSkin(skinningManager, (SkinFramework.DefaultSkin)1);
			SetSkinParentForm(skinningManager, this);

			closeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			closeButton.Location = new System.Drawing.Point(440, 560);
			closeButton.Name = DecodeString(26398);
			closeButton.Size = new System.Drawing.Size(72, 24);
			closeButton.TabIndex = 18;
			closeButton.Text = DecodeString(2082);
			closeButton.UseVisualStyleBackColor = true;
			closeButton.Click += new System.EventHandler(closeButton_Click);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = GetFormBackColor();
			this.BackgroundImage = (System.Drawing.Image)resources.GetObject(DecodeString(4364));
			this.ClientSize = new System.Drawing.Size(996, 590);
			this.Controls.Add(closeButton);
			this.Controls.Add(tablesSplitContainer);
			this.Icon = (System.Drawing.Icon)resources.GetObject(DecodeString(1748));
			this.Name = DecodeString(52254);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = DecodeString(52284);
			AddLoadHandler(this, new System.EventHandler(MaxCallReport_Load));

			contactsSplitContainer.Panel1.ResumeLayout(false);
			contactsSplitContainer.Panel2.ResumeLayout(false);
			contactsSplitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)contactsList).EndInit();
			contactsContextMenu.ResumeLayout(false);
			contactTabControl.ResumeLayout(false);
			callDetailsTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)callDetailsList).EndInit();
			callDetailsContextMenu.ResumeLayout(false);
			summaryTabPage.ResumeLayout(false);
			reportTabPage.ResumeLayout(false);
			cellMapTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)zoomTrackBar).EndInit();
			callGraphTabPage.ResumeLayout(false);
			callGraphTabPage.PerformLayout();
			periodGroupBox.ResumeLayout(false);
			periodGroupBox.PerformLayout();
			showTopGroupBox.ResumeLayout(false);
			showTopGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)applySeparatorPictureBox).EndInit();
			((System.ComponentModel.ISupportInitialize)datesOnlySeparatorPictureBox).EndInit();
			tablesSplitContainer.Panel1.ResumeLayout(false);
			tablesSplitContainer.Panel2.ResumeLayout(false);
			tablesSplitContainer.ResumeLayout(false);
			optionsSplitContainer.Panel1.ResumeLayout(false);
			optionsSplitContainer.Panel1.PerformLayout();
			optionsSplitContainer.Panel2.ResumeLayout(false);
			optionsSplitContainer.Panel2.PerformLayout();
			optionsSplitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
