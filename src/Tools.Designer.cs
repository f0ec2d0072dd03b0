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
            this.ABWlQQdNOV = new BrightIdeasSoftware.FastObjectListView();
            this.C3Hl9ZKhdF = new BrightIdeasSoftware.FastObjectListView();
            this.nSdljWBPMr = new BrightIdeasSoftware.FastObjectListView();
            this.cUmldI17LR = new BrightIdeasSoftware.FastObjectListView();
            this.WxPlhL0fG8 = new BrightIdeasSoftware.FastObjectListView();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            AddPage(this.tabControl, "MCC/MNC", this.mccMncList);
            AddPage(this.tabControl, "ISD", this.isdList);
            AddPage(this.tabControl, "MSC", this.mscList);
            AddPage(this.tabControl, "Marketing", this.marketingList);
            AddPage(this.tabControl, "LRN", this.ABWlQQdNOV);
            AddPage(this.tabControl, "RTO", this.C3Hl9ZKhdF);
            AddPage(this.tabControl, "Police Stations", this.nSdljWBPMr);
            AddPage(this.tabControl, "Pincodes", this.cUmldI17LR);
            AddPage(this.tabControl, "Handsets", this.WxPlhL0fG8);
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
        private BrightIdeasSoftware.FastObjectListView ABWlQQdNOV;
        private BrightIdeasSoftware.FastObjectListView C3Hl9ZKhdF;
        private BrightIdeasSoftware.FastObjectListView nSdljWBPMr;
        private BrightIdeasSoftware.FastObjectListView cUmldI17LR;
        private BrightIdeasSoftware.FastObjectListView WxPlhL0fG8;
    }
}
