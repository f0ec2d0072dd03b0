namespace CDRDataAnalysis
{
    partial class LawAndActs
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
            this.FTtkY9uUMP = new BrightIdeasSoftware.FastObjectListView();
            this.dDZkZ1wZax = new BrightIdeasSoftware.FastObjectListView();
            this.pAbkaFWAND = new BrightIdeasSoftware.FastObjectListView();
            this.HQekqbk3RV = new BrightIdeasSoftware.FastObjectListView();
            this.s6ekT8pB82 = new BrightIdeasSoftware.FastObjectListView();
            this.OcRk8ysN75 = new BrightIdeasSoftware.FastObjectListView();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            Tools.AddPage(this.tabControl, "ICA", this.FTtkY9uUMP);
            Tools.AddPage(this.tabControl, "MVA", this.dDZkZ1wZax);
            Tools.AddPage(this.tabControl, "FAA", this.pAbkaFWAND);
            Tools.AddPage(this.tabControl, "JJA", this.HQekqbk3RV);
            Tools.AddPage(this.tabControl, "POA", this.s6ekT8pB82);
            Tools.AddPage(this.tabControl, "TPA", this.OcRk8ysN75);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.tabControl.TabIndex = 0;
            // 
            // LawAndActs
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.tabControl);
            this.Name = "LawAndActs";
            this.Text = "Law and Acts";
            this.Load += new System.EventHandler(this.LawAndActs_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LawAndActs_FormClosed);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl;
        private BrightIdeasSoftware.FastObjectListView FTtkY9uUMP;
        private BrightIdeasSoftware.FastObjectListView dDZkZ1wZax;
        private BrightIdeasSoftware.FastObjectListView pAbkaFWAND;
        private BrightIdeasSoftware.FastObjectListView HQekqbk3RV;
        private BrightIdeasSoftware.FastObjectListView s6ekT8pB82;
        private BrightIdeasSoftware.FastObjectListView OcRk8ysN75;
    }
}
