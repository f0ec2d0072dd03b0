namespace CDRDataAnalysis
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                cdrConnection.Dispose();
                caseConnection.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cdrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cdrImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instantCDRImportDownloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cdrExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.analysisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openNetInfoMaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceSearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commonNumberFinderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.numberFinderMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pushPinDumpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lawAndActsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tablesTreeView = new System.Windows.Forms.TreeView();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filterTextBox = new System.Windows.Forms.TextBox();
            this.filterComboBox = new System.Windows.Forms.ComboBox();
            this.groupTabControl = new System.Windows.Forms.TabControl();
            this.numberTabPage = new System.Windows.Forms.TabPage();
            this.numberGroupList = new BrightIdeasSoftware.FastObjectListView();
            this.towerTabPage = new System.Windows.Forms.TabPage();
            this.towerGroupList = new BrightIdeasSoftware.FastObjectListView();
            this.imeiTabPage = new System.Windows.Forms.TabPage();
            this.imeiGroupList = new BrightIdeasSoftware.FastObjectListView();
            this.durationTabPage = new System.Windows.Forms.TabPage();
            this.durationGroupList = new BrightIdeasSoftware.FastObjectListView();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.groupTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cdrToolStripMenuItem,
            this.analysisToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.lawAndActsToolStripMenuItem,
            this.userToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1024, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // cdrToolStripMenuItem
            // 
            this.cdrToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cdrImportToolStripMenuItem,
            this.instantCDRImportDownloadToolStripMenuItem,
            this.cdrExportToolStripMenuItem});
            this.cdrToolStripMenuItem.Name = "cdrToolStripMenuItem";
            this.cdrToolStripMenuItem.Text = "CDR";
            this.cdrImportToolStripMenuItem.Name = "cdrImportToolStripMenuItem";
            this.cdrImportToolStripMenuItem.Text = "CDR Import";
            this.cdrImportToolStripMenuItem.Click += new System.EventHandler(this.cdrImportToolStripMenuItem_Click);
            this.instantCDRImportDownloadToolStripMenuItem.Name = "instantCDRImportDownloadToolStripMenuItem";
            this.instantCDRImportDownloadToolStripMenuItem.Text = "Instant CDR Import Download";
            this.instantCDRImportDownloadToolStripMenuItem.Click += new System.EventHandler(this.instantCDRImportDownloadToolStripMenuItem_Click);
            this.cdrExportToolStripMenuItem.Name = "cdrExportToolStripMenuItem";
            this.cdrExportToolStripMenuItem.Text = "CDR Export";
            this.cdrExportToolStripMenuItem.Click += new System.EventHandler(this.cdrExportToolStripMenuItem_Click);
            // 
            // analysisToolStripMenuItem
            // 
            this.analysisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openNetInfoMaxToolStripMenuItem,
            this.advanceSearchToolStripMenuItem,
            this.commonNumberFinderToolStripMenuItem,
            this.numberFinderMapToolStripMenuItem,
            this.pushPinDumpToolStripMenuItem});
            this.analysisToolStripMenuItem.Name = "analysisToolStripMenuItem";
            this.analysisToolStripMenuItem.Text = "Analysis";
            this.openNetInfoMaxToolStripMenuItem.Name = "openNetInfoMaxToolStripMenuItem";
            this.openNetInfoMaxToolStripMenuItem.Text = "NetInfo / Max Call";
            this.openNetInfoMaxToolStripMenuItem.Click += new System.EventHandler(this.openNetInfoMaxToolStripMenuItem_Click);
            this.advanceSearchToolStripMenuItem.Name = "advanceSearchToolStripMenuItem";
            this.advanceSearchToolStripMenuItem.Text = "Advance Search";
            this.advanceSearchToolStripMenuItem.Click += new System.EventHandler(this.advanceSearchToolStripMenuItem_Click);
            this.commonNumberFinderToolStripMenuItem.Name = "commonNumberFinderToolStripMenuItem";
            this.commonNumberFinderToolStripMenuItem.Text = "Common Number Finder";
            this.commonNumberFinderToolStripMenuItem.Click += new System.EventHandler(this.commonNumberFinderToolStripMenuItem_Click);
            this.numberFinderMapToolStripMenuItem.Name = "numberFinderMapToolStripMenuItem";
            this.numberFinderMapToolStripMenuItem.Text = "Number Finder Map";
            this.numberFinderMapToolStripMenuItem.Click += new System.EventHandler(this.numberFinderMapToolStripMenuItem_Click);
            this.pushPinDumpToolStripMenuItem.Name = "pushPinDumpToolStripMenuItem";
            this.pushPinDumpToolStripMenuItem.Text = "PushPin Dump";
            this.pushPinDumpToolStripMenuItem.Click += new System.EventHandler(this.pushPinDumpToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem, lawAndActsToolStripMenuItem, userToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Text = "Tools";
            this.toolsToolStripMenuItem.Click += new System.EventHandler(this.toolsToolStripMenuItem_Click);
            this.lawAndActsToolStripMenuItem.Name = "lawAndActsToolStripMenuItem";
            this.lawAndActsToolStripMenuItem.Text = "Law and Acts";
            this.lawAndActsToolStripMenuItem.Click += new System.EventHandler(this.lawAndActsToolStripMenuItem_Click);
            this.userToolStripMenuItem.Name = "userToolStripMenuItem";
            this.userToolStripMenuItem.Text = "User";
            this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 678);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1024, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Text = "Ready";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tablesTreeView);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1024, 654);
            this.splitContainer1.SplitterDistance = 240;
            this.splitContainer1.TabIndex = 1;
            // 
            // tablesTreeView
            // 
            this.tablesTreeView.CheckBoxes = true;
            this.tablesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablesTreeView.HideSelection = false;
            this.tablesTreeView.Name = "tablesTreeView";
            this.tablesTreeView.TabIndex = 0;
            this.tablesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tablesTreeView_NodeMouseDoubleClick);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.mainTabControl);
            this.splitContainer2.Panel1.Controls.Add(this.filterPanel);
            this.splitContainer2.Panel2.Controls.Add(this.groupTabControl);
            this.splitContainer2.Size = new System.Drawing.Size(780, 654);
            this.splitContainer2.SplitterDistance = 400;
            this.splitContainer2.TabIndex = 0;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Name = "MainTabPage";
            this.mainTabControl.TabIndex = 1;
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.MainTabPage_SelectedIndexChanged);
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.filterComboBox);
            this.filterPanel.Controls.Add(this.filterTextBox);
            this.filterPanel.Controls.Add(this.filterLabel);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(780, 30);
            this.filterPanel.TabIndex = 0;
            this.filterLabel.AutoSize = true;
            this.filterLabel.Location = new System.Drawing.Point(6, 8);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Text = "Filter";
            this.filterTextBox.Location = new System.Drawing.Point(50, 4);
            this.filterTextBox.Name = "filterTextBox";
            this.filterTextBox.Size = new System.Drawing.Size(260, 20);
            this.filterTextBox.TabIndex = 0;
            this.filterTextBox.TextChanged += new System.EventHandler(this.filter_Changed);
            this.filterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterComboBox.Items.AddRange(new object[] {
            "Contains",
            "Prefix",
            "Regex"});
            this.filterComboBox.Location = new System.Drawing.Point(320, 4);
            this.filterComboBox.Name = "filterComboBox";
            this.filterComboBox.Size = new System.Drawing.Size(100, 21);
            this.filterComboBox.TabIndex = 1;
            this.filterComboBox.SelectedIndex = 0;
            this.filterComboBox.SelectedIndexChanged += new System.EventHandler(this.filter_Changed);
            // 
            // groupTabControl
            // 
            this.groupTabControl.Controls.Add(this.numberTabPage);
            this.groupTabControl.Controls.Add(this.towerTabPage);
            this.groupTabControl.Controls.Add(this.imeiTabPage);
            this.groupTabControl.Controls.Add(this.durationTabPage);
            this.groupTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTabControl.Name = "groupTabControl";
            this.groupTabControl.SelectedIndex = 0;
            this.groupTabControl.TabIndex = 0;
            this.numberTabPage.Controls.Add(this.numberGroupList);
            this.numberTabPage.Name = "numberTabPage";
            this.numberTabPage.Text = "By Number";
            this.towerTabPage.Controls.Add(this.towerGroupList);
            this.towerTabPage.Name = "towerTabPage";
            this.towerTabPage.Text = "By Tower";
            this.imeiTabPage.Controls.Add(this.imeiGroupList);
            this.imeiTabPage.Name = "imeiTabPage";
            this.imeiTabPage.Text = "By IMEI";
            this.durationTabPage.Controls.Add(this.durationGroupList);
            this.durationTabPage.Name = "durationTabPage";
            this.durationTabPage.Text = "By Duration";
            this.numberGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numberGroupList.Name = "numberGroupList";
            this.towerGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.towerGroupList.Name = "towerGroupList";
            this.imeiGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imeiGroupList.Name = "imeiGroupList";
            this.durationGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.durationGroupList.Name = "durationGroupList";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "CDR Data Analysis";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            this.groupTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cdrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cdrImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem instantCDRImportDownloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cdrExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem analysisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openNetInfoMaxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advanceSearchToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commonNumberFinderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numberFinderMapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pushPinDumpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lawAndActsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.TextBox filterTextBox;
        private System.Windows.Forms.ComboBox filterComboBox;
        private System.Windows.Forms.TabControl groupTabControl;
        private System.Windows.Forms.TabPage numberTabPage;
        private System.Windows.Forms.TabPage towerTabPage;
        private System.Windows.Forms.TabPage imeiTabPage;
        private System.Windows.Forms.TabPage durationTabPage;
    }
}
