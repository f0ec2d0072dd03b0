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
            this.AddPage("MCC/MNC", this.mccMncList);
            this.AddPage("ISD", this.isdList);
            this.AddPage("MSC", this.mscList);
            this.AddPage("Marketing", this.marketingList);
            this.AddPage("LRN", this.ABWlQQdNOV);
            this.AddPage("RTO", this.C3Hl9ZKhdF);
            this.AddPage("Police Stations", this.nSdljWBPMr);
            this.AddPage("Pincodes", this.cUmldI17LR);
            this.AddPage("Handsets", this.WxPlhL0fG8);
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

        private void AddPage(string text, BrightIdeasSoftware.FastObjectListView list)
        {
            System.Windows.Forms.TabPage page = new System.Windows.Forms.TabPage(text);
            list.Dock = System.Windows.Forms.DockStyle.Fill;
            list.FullRowSelect = true;
            list.Name = text;
            page.Controls.Add(list);
            this.tabControl.TabPages.Add(page);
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
