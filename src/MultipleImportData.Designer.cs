namespace CDRDataAnalysis
{
    partial class MultipleImportData
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeFiles;
        private System.Windows.Forms.ProgressBar HwProgress;
        private System.Windows.Forms.Label labelcompleted;
        private System.Windows.Forms.Button btnAddFiles;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Panel panelBottom;
        private System.ComponentModel.BackgroundWorker importWorker;

        public MultipleImportData()
        {
            InitializeComponent();
        }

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
            this.treeFiles = new System.Windows.Forms.TreeView();
            this.HwProgress = new System.Windows.Forms.ProgressBar();
            this.labelcompleted = new System.Windows.Forms.Label();
            this.btnAddFiles = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.importWorker = new System.ComponentModel.BackgroundWorker();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeFiles
            // 
            this.treeFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeFiles.Name = "treeFiles";
            this.treeFiles.ShowNodeToolTips = true;
            this.treeFiles.TabIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelcompleted);
            this.panelBottom.Controls.Add(this.HwProgress);
            this.panelBottom.Controls.Add(this.btnAddFiles);
            this.panelBottom.Controls.Add(this.btnImport);
            this.panelBottom.Controls.Add(this.btnStop);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(584, 80);
            // 
            // HwProgress
            // 
            this.HwProgress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.HwProgress.Location = new System.Drawing.Point(8, 8);
            this.HwProgress.Name = "HwProgress";
            this.HwProgress.Size = new System.Drawing.Size(568, 20);
            this.HwProgress.TabIndex = 1;
            // 
            // labelcompleted
            // 
            this.labelcompleted.AutoSize = true;
            this.labelcompleted.Location = new System.Drawing.Point(8, 44);
            this.labelcompleted.Name = "labelcompleted";
            this.labelcompleted.TabIndex = 2;
            this.labelcompleted.Text = "Completed (0)";
            // 
            // btnAddFiles
            // 
            this.btnAddFiles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddFiles.Location = new System.Drawing.Point(256, 38);
            this.btnAddFiles.Name = "btnAddFiles";
            this.btnAddFiles.Size = new System.Drawing.Size(120, 28);
            this.btnAddFiles.TabIndex = 3;
            this.btnAddFiles.Text = "Add CDR files";
            this.btnAddFiles.Click += new System.EventHandler(this.btnAddFiles_Click);
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImport.Location = new System.Drawing.Point(384, 38);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(92, 28);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnStop
            // 
            this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(484, 38);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(92, 28);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Stop";
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // importWorker
            // 
            this.importWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.importWorker_DoWork);
            this.importWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.importWorker_RunWorkerCompleted);
            // 
            // MultipleImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.treeFiles);
            this.Controls.Add(this.panelBottom);
            this.Name = "MultipleImportData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CDR Import";
            this.Load += new System.EventHandler(this.MultipleImportData_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MultipleImportData_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MultipleImportData_FormClosed);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
