using System;
using BrightIdeasSoftware;
using SkinFramework;

namespace CDRDataAnalysis
{
    public partial class ImportData : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportData));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonExport = new System.Windows.Forms.Button();
            this.labelLimitPrompt = new System.Windows.Forms.Label();
            this.labelLimit = new System.Windows.Forms.Label();
            this.comboBoxPrecision = new System.Windows.Forms.ComboBox();
            this.labelPrecision = new System.Windows.Forms.Label();
            this.labelSEL = new System.Windows.Forms.Label();
            this.textBoxLimit = new System.Windows.Forms.TextBox();
            this.comboBoxSort = new System.Windows.Forms.ComboBox();
            this.labelExportPrompt = new System.Windows.Forms.Label();
            this.buttonView = new System.Windows.Forms.Button();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.labelCDRfile = new System.Windows.Forms.Label();
            this.buttonSetPath = new System.Windows.Forms.Button();
            this.listFileInfo = new BrightIdeasSoftware.FastObjectListView();
            this.progressBarGridData = new System.Windows.Forms.ProgressBar();
            this.buttonOpenFile = new System.Windows.Forms.Button();
            this.skinningManager1 = new SkinFramework.SkinningManager();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listFileInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonExport);
            this.groupBox1.Controls.Add(this.labelLimitPrompt);
            this.groupBox1.Controls.Add(this.labelLimit);
            this.groupBox1.Controls.Add(this.comboBoxPrecision);
            this.groupBox1.Controls.Add(this.labelPrecision);
            this.groupBox1.Controls.Add(this.labelSEL);
            this.groupBox1.Controls.Add(this.textBoxLimit);
            this.groupBox1.Controls.Add(this.comboBoxSort);
            this.groupBox1.Controls.Add(this.labelExportPrompt);
            this.groupBox1.Controls.Add(this.buttonView);
            this.groupBox1.Controls.Add(this.textBoxPath);
            this.groupBox1.Controls.Add(this.labelCDRfile);
            this.groupBox1.Location = new System.Drawing.Point(7, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(592, 64);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(80, 24);
            this.buttonExport.TabIndex = 14;
            this.buttonExport.Text = "导出(&E)";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // labelLimitPrompt
            // 
            this.labelLimitPrompt.AutoSize = true;
            this.labelLimitPrompt.Location = new System.Drawing.Point(15, 104);
            this.labelLimitPrompt.Name = "labelLimitPrompt";
            this.labelLimitPrompt.Size = new System.Drawing.Size(46, 13);
            this.labelLimitPrompt.TabIndex = 13;
            this.labelLimitPrompt.Text = "筛选值:";
            // 
            // labelLimit
            // 
            this.labelLimit.AutoSize = true;
            this.labelLimit.Location = new System.Drawing.Point(101, 104);
            this.labelLimit.Name = "labelLimit";
            this.labelLimit.Size = new System.Drawing.Size(35, 13);
            this.labelLimit.TabIndex = 12;
            this.labelLimit.Text = "labelLimit";
            // 
            // comboBoxPrecision
            // 
            this.comboBoxPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrecision.FormattingEnabled = true;
            this.comboBoxPrecision.Location = new System.Drawing.Point(364, 67);
            this.comboBoxPrecision.Name = "comboBoxPrecision";
            this.comboBoxPrecision.Size = new System.Drawing.Size(213, 21);
            this.comboBoxPrecision.TabIndex = 10;
            // 
            // labelPrecision
            // 
            this.labelPrecision.AutoSize = true;
            this.labelPrecision.Location = new System.Drawing.Point(300, 72);
            this.labelPrecision.Name = "labelPrecision";
            this.labelPrecision.Size = new System.Drawing.Size(67, 13);
            this.labelPrecision.TabIndex = 9;
            this.labelPrecision.Text = "导出精度:";
            // 
            // labelSEL
            // 
            this.labelSEL.AutoSize = true;
            this.labelSEL.Location = new System.Drawing.Point(13, 73);
            this.labelSEL.Name = "labelSEL";
            this.labelSEL.Size = new System.Drawing.Size(59, 13);
            this.labelSEL.TabIndex = 8;
            this.labelSEL.Text = "已选文件:";
            // 
            // textBoxLimit
            // 
            this.textBoxLimit.Location = new System.Drawing.Point(100, 69);
            this.textBoxLimit.Name = "textBoxLimit";
            this.textBoxLimit.Size = new System.Drawing.Size(182, 20);
            this.textBoxLimit.TabIndex = 7;
            // 
            // comboBoxSort
            // 
            this.comboBoxSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSort.FormattingEnabled = true;
            this.comboBoxSort.Location = new System.Drawing.Point(100, 30);
            this.comboBoxSort.Name = "comboBoxSort";
            this.comboBoxSort.Size = new System.Drawing.Size(184, 21);
            this.comboBoxSort.TabIndex = 6;
            this.comboBoxSort.SelectedIndexChanged += new System.EventHandler(this.comboBoxSort_SelectedIndexChanged);
            // 
            // labelExportPrompt
            // 
            this.labelExportPrompt.AutoSize = true;
            this.labelExportPrompt.Location = new System.Drawing.Point(301, 33);
            this.labelExportPrompt.Name = "labelExportPrompt";
            this.labelExportPrompt.Size = new System.Drawing.Size(54, 13);
            this.labelExportPrompt.TabIndex = 5;
            this.labelExportPrompt.Text = "导出路径:";
            // 
            // buttonView
            // 
            this.buttonView.Location = new System.Drawing.Point(592, 24);
            this.buttonView.Name = "buttonView";
            this.buttonView.Size = new System.Drawing.Size(80, 32);
            this.buttonView.TabIndex = 4;
            this.buttonView.Text = "数据分析(&A)";
            this.buttonView.UseVisualStyleBackColor = true;
            this.buttonView.Click += new System.EventHandler(this.buttonView_Click);
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(362, 30);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(214, 20);
            this.textBoxPath.TabIndex = 3;
            // 
            // labelCDRfile
            // 
            this.labelCDRfile.AutoSize = true;
            this.labelCDRfile.Location = new System.Drawing.Point(6, 33);
            this.labelCDRfile.Name = "labelCDRfile";
            this.labelCDRfile.Size = new System.Drawing.Size(85, 13);
            this.labelCDRfile.TabIndex = 0;
            this.labelCDRfile.Text = "CDR文件路径:";
            // 
            // buttonSetPath
            // 
            this.buttonSetPath.Location = new System.Drawing.Point(248, 440);
            this.buttonSetPath.Name = "buttonSetPath";
            this.buttonSetPath.Size = new System.Drawing.Size(125, 32);
            this.buttonSetPath.TabIndex = 6;
            this.buttonSetPath.Text = "选择导出文件保存路径";
            this.buttonSetPath.UseVisualStyleBackColor = true;
            this.buttonSetPath.Click += new System.EventHandler(this.buttonSetPath_Click);
            // 
            // listFileInfo
            // 
            this.listFileInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listFileInfo.CellEditUseWholeCell = false;
            this.listFileInfo.FullRowSelect = true;
            this.listFileInfo.GridLines = true;
            this.listFileInfo.HeaderMaximumHeight = 25;
            this.listFileInfo.HeaderMinimumHeight = 20;
            this.listFileInfo.HeaderWordWrap = true;
            this.listFileInfo.HighlightBackgroundColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.listFileInfo.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.listFileInfo.Location = new System.Drawing.Point(9, 152);
            this.listFileInfo.Name = "listFileInfo";
            this.listFileInfo.RowHeight = 25;
            this.listFileInfo.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.ModelDialog;
            this.listFileInfo.SelectedBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.listFileInfo.ShowCommandMenuOnRightClick = true;
            this.listFileInfo.ShowGroups = false;
            this.listFileInfo.ShowImagesOnSubItems = true;
            this.listFileInfo.ShowItemToolTips = true;
            this.listFileInfo.Size = new System.Drawing.Size(679, 248);
            this.listFileInfo.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listFileInfo.TabIndex = 10;
            this.listFileInfo.UseAlternatingBackColors = true;
            this.listFileInfo.UseCompatibleStateImageBehavior = false;
            this.listFileInfo.UseCustomSelectionColors = true;
            this.listFileInfo.UseFiltering = true;
            this.listFileInfo.UseHotItem = true;
            this.listFileInfo.View = System.Windows.Forms.View.Details;
            this.listFileInfo.VirtualMode = true;
            this.listFileInfo.CellToolTipShowing += new System.EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(this.listFileInfo_CellToolTipShowing);
            // 
            // progressBarGridData
            // 
            this.progressBarGridData.Location = new System.Drawing.Point(9, 411);
            this.progressBarGridData.Name = "progressBarGridData";
            this.progressBarGridData.Size = new System.Drawing.Size(679, 19);
            this.progressBarGridData.TabIndex = 11;
            // 
            // buttonOpenFile
            // 
            this.buttonOpenFile.Location = new System.Drawing.Point(380, 440);
            this.buttonOpenFile.Name = "buttonOpenFile";
            this.buttonOpenFile.Size = new System.Drawing.Size(75, 31);
            this.buttonOpenFile.TabIndex = 12;
            this.buttonOpenFile.Text = "导出文件(&F)";
            this.buttonOpenFile.UseVisualStyleBackColor = true;
            this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
            // 
            // skinningManager1
            // 
            this.skinningManager1.DefaultSkin = SkinFramework.DefaultSkin.Office2007;
            this.skinningManager1.ParentForm = this;
            // 
            // ImportData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 486);
            this.Controls.Add(this.buttonOpenFile);
            this.Controls.Add(this.progressBarGridData);
            this.Controls.Add(this.listFileInfo);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonSetPath);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ImportData";
            this.Text = "CDR价格/发话计划导出";
            this.Load += new System.EventHandler(this.ImportData_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportData_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listFileInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBarGridData;
        private System.Windows.Forms.Button buttonView;
        private BrightIdeasSoftware.FastObjectListView listFileInfo;
        private SkinningManager skinningManager1;
        private System.Windows.Forms.Label labelSEL;
        private System.Windows.Forms.Label labelCDRfile;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxSort;
        private System.Windows.Forms.Label labelLimit;
        private System.Windows.Forms.TextBox textBoxLimit;
        private System.Windows.Forms.Label labelExportPrompt;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.ComboBox comboBoxPrecision;
        private System.Windows.Forms.Label labelPrecision;
        private System.Windows.Forms.Label labelLimitPrompt;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonOpenFile;
        private System.Windows.Forms.Button buttonSetPath;
    }
}
