namespace CDRDataAnalysis
{
    partial class Tools
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.mccMncList = new BrightIdeasSoftware.FastObjectListView();
            this.isdList = new BrightIdeasSoftware.FastObjectListView();
            this.mscList = new BrightIdeasSoftware.FastObjectListView();
            this.marketingList = new BrightIdeasSoftware.FastObjectListView();
            this.lrnList = new BrightIdeasSoftware.FastObjectListView();
            this.rtoList = new BrightIdeasSoftware.FastObjectListView();
            this.policeStationList = new BrightIdeasSoftware.FastObjectListView();
            this.pincodeList = new BrightIdeasSoftware.FastObjectListView();
            this.handsetList = new BrightIdeasSoftware.FastObjectListView();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            AddPage(this.tabControl, "MCC/MNC", this.mccMncList);
            AddPage(this.tabControl, "ISD", this.isdList);
            AddPage(this.tabControl, "MSC", this.mscList);
            AddPage(this.tabControl, "Marketing", this.marketingList);
            AddPage(this.tabControl, "LRN", this.lrnList);
            AddPage(this.tabControl, "RTO", this.rtoList);
            AddPage(this.tabControl, "Police Stations", this.policeStationList);
            AddPage(this.tabControl, "Pincodes", this.pincodeList);
            AddPage(this.tabControl, "Handsets", this.handsetList);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabIndex = 0;
            // 
            // Tools
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.tabControl);
            this.Name = "Tools";
            this.Text = "Tools";
            this.Load += new System.EventHandler(this.Tools_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Tools_FormClosed);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal static void AddPage(System.Windows.Forms.TabControl tabControl, string text, BrightIdeasSoftware.FastObjectListView list)
        {
            System.Windows.Forms.TabPage page = new System.Windows.Forms.TabPage(text);
            list.Dock = System.Windows.Forms.DockStyle.Fill;
            list.FullRowSelect = true;
            list.Name = text;
            page.Controls.Add(list);
            tabControl.TabPages.Add(page);
        }

        private System.Windows.Forms.TabControl tabControl;
        private BrightIdeasSoftware.FastObjectListView mccMncList;
        private BrightIdeasSoftware.FastObjectListView isdList;
        private BrightIdeasSoftware.FastObjectListView mscList;
        private BrightIdeasSoftware.FastObjectListView marketingList;
        private BrightIdeasSoftware.FastObjectListView lrnList;
        private BrightIdeasSoftware.FastObjectListView rtoList;
        private BrightIdeasSoftware.FastObjectListView policeStationList;
        private BrightIdeasSoftware.FastObjectListView pincodeList;
        private BrightIdeasSoftware.FastObjectListView handsetList;
    }
}
