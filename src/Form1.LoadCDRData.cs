/*
 * Loads call-detail data for the table picked in the tree view, choosing the action from the name
 * of the selected node's parent. The CDR branch hands its work to a BackgroundWorker whose DoWork
 * and RunWorkerCompleted handlers live elsewhere on the form. The four direction branches each
 * read the whole table synchronously into cdrTable and open a MaxCallReport window. These branches
 * share cdrConnection, caseConnection and the maxCallReport field, and a non-null maxCallReport
 * blocks a second report from opening.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;


namespace CDRDataAnalysis
{
	public partial class Form1 : Form
	{
		public void LoadCDRData(string selectedtablename, string parentnode)
		{
			// With no node selected nothing happens, even though the caller passed names.
			if (this.tablesTreeView.SelectedNode == null)
			{
				return;
			}
			if (parentnode == this.cdrNodeName)
			{
				// An already open tab for this table is not loaded again.
				if (this.TabPageExist(selectedtablename))
				{
					return;
				}
				MessageBox.Show(this.cdrTableName, "CDR");
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;
				backgroundWorker.DoWork += this.backgroundWorker_DoWork;
				// The load runs off the UI thread, so this method returns before the data is
				// ready.
				backgroundWorker.RunWorkerAsync();
				return;
			}
			if (parentnode == "PORTED INBOUND")
			{
				// Only one report window may be open at a time; this method sets the field but
				// never clears it.
				if (this.maxCallReport != null)
				{
					return;
				}
				// The form stays disabled while the table loads and while the report is open; only
				// the error path below re-enables it here.
				this.Enabled = false;
				// Replace removes every occurrence of the prefix, not just a leading one; for
				// example, "PORTEDINBOUND_Calls" becomes "Calls".
				string tablename = selectedtablename.Replace("PORTEDINBOUND_", "");
				try
				{
					this.cdrCommand = this.cdrConnection.CreateCommand();
					// A table name cannot be a query parameter, so it is bracket-quoted with any ]
					// doubled; for example, a]b becomes [a]]b].
					this.cdrCommand.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.cdrCommand.ExecuteReader())
					{
						// Each load replaces the previous cdrTable, and Load reads the reader to
						// the end before it is disposed.
						this.cdrTable = new DataTable();
						this.cdrTable.Load(reader);
					}
				}
				catch (Exception ex)
				{
					// On failure no report is created and maxCallReport stays null, so the user
					// can try again.
					MessageBox.Show(ex.Message, this.Text);
					this.Enabled = true;
					return;
				}
				// The full prefixed node name is stored and passed to the report, not the stripped
				// table name.
				this.portedInboundTableName = selectedtablename;
				this.maxCallReport = new MaxCallReport();
				this.maxCallReport.Owner = this;
				this.maxCallReport.SummaryTable = this.numberTable;
				this.maxCallReport.Text = "PORTED INBOUND";
				this.maxCallReport.CdrTable = this.cdrTable;
				this.maxCallReport.Connection = this.caseConnection;
				this.maxCallReport.CdrConnection = this.cdrConnection;
				this.maxCallReport.TableName = this.portedInboundTableName;
				this.maxCallReport.StartPosition = FormStartPosition.CenterScreen;
				// Each direction gets its own close handler, which is where the report state can
				// be reset.
				this.maxCallReport.FormClosed += this.portedInboundReport_FormClosed;
				this.maxCallReport.Show();
				return;
			}
			if (parentnode == "PORTED OUTBOUND")
			{
				if (this.maxCallReport != null)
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
				this.portedOutboundTableName = selectedtablename;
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
			if (parentnode == "INBOUND")
			{
				if (this.maxCallReport != null)
				{
					return;
				}
				this.Enabled = false;
				// For inbound the prefix is "INBOUND_"; a name such as "INBOUND_Calls" queries
				// table Calls.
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
				this.inboundTableName = selectedtablename;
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
			if (parentnode == "OUTBOUND")
			{
				if (this.maxCallReport != null)
				{
					return;
				}
				this.Enabled = false;
				// For outbound the prefix is "OUTBOUND_"; a name such as "OUTBOUND_Calls" queries
				// table Calls.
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
				this.outboundTableName = selectedtablename;
				this.maxCallReport = new MaxCallReport();
				this.maxCallReport.Owner = this;
				// Unlike the other three directions, this branch sets no SummaryTable on the
				// report.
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
