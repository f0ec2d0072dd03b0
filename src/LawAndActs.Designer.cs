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
            this.icaList = new BrightIdeasSoftware.FastObjectListView();
            this.mvaList = new BrightIdeasSoftware.FastObjectListView();
            this.faaList = new BrightIdeasSoftware.FastObjectListView();
            this.jjaList = new BrightIdeasSoftware.FastObjectListView();
            this.poaList = new BrightIdeasSoftware.FastObjectListView();
            this.tpaList = new BrightIdeasSoftware.FastObjectListView();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            Tools.AddPage(this.tabControl, "ICA", this.icaList);
            Tools.AddPage(this.tabControl, "MVA", this.mvaList);
            Tools.AddPage(this.tabControl, "FAA", this.faaList);
            Tools.AddPage(this.tabControl, "JJA", this.jjaList);
            Tools.AddPage(this.tabControl, "POA", this.poaList);
            Tools.AddPage(this.tabControl, "TPA", this.tpaList);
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
        private BrightIdeasSoftware.FastObjectListView icaList;
        private BrightIdeasSoftware.FastObjectListView mvaList;
        private BrightIdeasSoftware.FastObjectListView faaList;
        private BrightIdeasSoftware.FastObjectListView jjaList;
        private BrightIdeasSoftware.FastObjectListView poaList;
        private BrightIdeasSoftware.FastObjectListView tpaList;
    }
}
