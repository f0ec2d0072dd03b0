using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace CDRDataAnalysis
{
	public partial class Form1 : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadCDRData(string selectedtablename, string parentnode)
		{
			bool flag = this.tablesTreeView.SelectedNode == null;
			if (flag)
			{
				return;
			}
			bool flag2 = parentnode == this.cdrNodeName;
			if (flag2)
			{
				bool flag3 = this.TabPageExist(selectedtablename);
				if (flag3)
				{
					return;
				}
				MessageBox.Show(this.cdrTableName, "CDR");
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;
				backgroundWorker.DoWork += this.backgroundWorker_DoWork;
				backgroundWorker.RunWorkerAsync();
				return;
			}
			bool flag4 = parentnode == "PORTED INBOUND";
			if (flag4)
			{
				bool flag5 = this.maxCallReport != null;
				if (flag5)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("PORTEDINBOUND_", "");
				try
				{
					this.cdrCommand = this.cdrConnection.CreateCommand();
					this.cdrCommand.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.cdrCommand.ExecuteReader())
					{
						this.cdrTable = new DataTable();
						this.cdrTable.Load(reader);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, this.Text);
					this.Enabled = true;
					return;
				}
				try
				{
					this.portedInboundTableName = selectedtablename;
				}
				catch
				{
				}
				this.maxCallReport = new MaxCallReport();
				this.maxCallReport.Owner = this;
				this.maxCallReport.SummaryTable = this.numberTable;
				this.maxCallReport.Text = "PORTED INBOUND";
				this.maxCallReport.CdrTable = this.cdrTable;
				this.maxCallReport.Connection = this.caseConnection;
				this.maxCallReport.CdrConnection = this.cdrConnection;
				this.maxCallReport.TableName = this.portedInboundTableName;
				this.maxCallReport.StartPosition = FormStartPosition.CenterScreen;
				this.maxCallReport.FormClosed += this.portedInboundReport_FormClosed;
				this.maxCallReport.Show();
				return;
			}
			bool flag6 = parentnode == "PORTED OUTBOUND";
			if (flag6)
			{
				bool flag7 = this.maxCallReport != null;
				if (flag7)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("PORTEDOUTBOUND_", "");
				try
				{
					this.cdrCommand = this.cdrConnection.CreateCommand();
					this.cdrCommand.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.cdrCommand.ExecuteReader())
					{
						this.cdrTable = new DataTable();
						this.cdrTable.Load(reader);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, this.Text);
					this.Enabled = true;
					return;
				}
				try
				{
					this.portedOutboundTableName = selectedtablename;
				}
				catch
				{
				}
				this.maxCallReport = new MaxCallReport();
				this.maxCallReport.Owner = this;
				this.maxCallReport.SummaryTable = this.numberTable;
				this.maxCallReport.Text = "PORTED OUTBOUND";
				this.maxCallReport.CdrTable = this.cdrTable;
				this.maxCallReport.Connection = this.caseConnection;
				this.maxCallReport.CdrConnection = this.cdrConnection;
				this.maxCallReport.TableName = this.portedOutboundTableName;
				this.maxCallReport.StartPosition = FormStartPosition.CenterScreen;
				this.maxCallReport.FormClosed += this.portedOutboundReport_FormClosed;
				this.maxCallReport.Show();
				return;
			}
			bool flag8 = parentnode == "INBOUND";
			if (flag8)
			{
				bool flag9 = this.maxCallReport != null;
				if (flag9)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("INBOUND_", "");
				try
				{
					this.cdrCommand = this.cdrConnection.CreateCommand();
					this.cdrCommand.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.cdrCommand.ExecuteReader())
					{
						this.cdrTable = new DataTable();
						this.cdrTable.Load(reader);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, this.Text);
					this.Enabled = true;
					return;
				}
				try
				{
					this.inboundTableName = selectedtablename;
				}
				catch
				{
				}
				this.maxCallReport = new MaxCallReport();
				this.maxCallReport.Owner = this;
				this.maxCallReport.SummaryTable = this.numberTable;
				this.maxCallReport.Text = "INBOUND";
				this.maxCallReport.CdrTable = this.cdrTable;
				this.maxCallReport.Connection = this.caseConnection;
				this.maxCallReport.CdrConnection = this.cdrConnection;
				this.maxCallReport.TableName = this.inboundTableName;
				this.maxCallReport.StartPosition = FormStartPosition.CenterScreen;
				this.maxCallReport.FormClosed += this.inboundReport_FormClosed;
				this.maxCallReport.Show();
				return;
			}
			bool flag10 = parentnode == "OUTBOUND";
			if (flag10)
			{
				bool flag11 = this.maxCallReport != null;
				if (flag11)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("OUTBOUND_", "");
				try
				{
					this.cdrCommand = this.cdrConnection.CreateCommand();
					this.cdrCommand.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.cdrCommand.ExecuteReader())
					{
						this.cdrTable = new DataTable();
						this.cdrTable.Load(reader);
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, this.Text);
					this.Enabled = true;
					return;
				}
				try
				{
					this.outboundTableName = selectedtablename;
				}
				catch
				{
				}
				this.maxCallReport = new MaxCallReport();
				this.maxCallReport.Owner = this;
				this.maxCallReport.Text = "OUTBOUND";
				this.maxCallReport.CdrTable = this.cdrTable;
				this.maxCallReport.Connection = this.caseConnection;
				this.maxCallReport.CdrConnection = this.cdrConnection;
				this.maxCallReport.TableName = this.outboundTableName;
				this.maxCallReport.StartPosition = FormStartPosition.CenterScreen;
				this.maxCallReport.FormClosed += this.outboundReport_FormClosed;
				this.maxCallReport.Show();
			}
		}
	}
}
