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
			bool flag = this.MsFph686C6.SelectedNode == null;
			if (flag)
			{
				return;
			}
			bool flag2 = parentnode == this.VoSvWOZeQG;
			if (flag2)
			{
				bool flag3 = this.TabPageExist(selectedtablename);
				if (flag3)
				{
					return;
				}
				MessageBox.Show(this.WURvtmU2Yq, "CDR");
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.RunWorkerCompleted += this.TyXuiIejI6;
				backgroundWorker.DoWork += this.quLupbVyPO;
				backgroundWorker.RunWorkerAsync();
				return;
			}
			bool flag4 = parentnode == "PORTED INBOUND";
			if (flag4)
			{
				bool flag5 = this.tBav7ln7ZE != null;
				if (flag5)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("PORTEDINBOUND_", "");
				try
				{
					this.l6Kv0ho6Li = this.BLGvLtBYfe.CreateCommand();
					this.l6Kv0ho6Li.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.l6Kv0ho6Li.ExecuteReader())
					{
						this.I8XvbJVFRA = new DataTable();
						this.I8XvbJVFRA.Load(reader);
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
					this.pUuvQplnAN = selectedtablename;
				}
				catch
				{
				}
				this.tBav7ln7ZE = new MaxCallReport();
				this.tBav7ln7ZE.Owner = this;
				this.tBav7ln7ZE.SummaryTable = this.EDPvMMmY5h;
				this.tBav7ln7ZE.Text = "PORTED INBOUND";
				this.tBav7ln7ZE.CdrTable = this.I8XvbJVFRA;
				this.tBav7ln7ZE.Connection = this.DadvisfotM;
				this.tBav7ln7ZE.CdrConnection = this.BLGvLtBYfe;
				this.tBav7ln7ZE.TableName = this.pUuvQplnAN;
				this.tBav7ln7ZE.StartPosition = FormStartPosition.CenterScreen;
				this.tBav7ln7ZE.FormClosed += this.Kk6pDG85K5;
				this.tBav7ln7ZE.Show();
				return;
			}
			bool flag6 = parentnode == "PORTED OUTBOUND";
			if (flag6)
			{
				bool flag7 = this.tBav7ln7ZE != null;
				if (flag7)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("PORTEDOUTBOUND_", "");
				try
				{
					this.l6Kv0ho6Li = this.BLGvLtBYfe.CreateCommand();
					this.l6Kv0ho6Li.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.l6Kv0ho6Li.ExecuteReader())
					{
						this.I8XvbJVFRA = new DataTable();
						this.I8XvbJVFRA.Load(reader);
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
					this.FwgvhpOpCu = selectedtablename;
				}
				catch
				{
				}
				this.tBav7ln7ZE = new MaxCallReport();
				this.tBav7ln7ZE.Owner = this;
				this.tBav7ln7ZE.SummaryTable = this.EDPvMMmY5h;
				this.tBav7ln7ZE.Text = "PORTED OUTBOUND";
				this.tBav7ln7ZE.CdrTable = this.I8XvbJVFRA;
				this.tBav7ln7ZE.Connection = this.DadvisfotM;
				this.tBav7ln7ZE.CdrConnection = this.BLGvLtBYfe;
				this.tBav7ln7ZE.TableName = this.FwgvhpOpCu;
				this.tBav7ln7ZE.StartPosition = FormStartPosition.CenterScreen;
				this.tBav7ln7ZE.FormClosed += this.tXmpFkqSdN;
				this.tBav7ln7ZE.Show();
				return;
			}
			bool flag8 = parentnode == "INBOUND";
			if (flag8)
			{
				bool flag9 = this.tBav7ln7ZE != null;
				if (flag9)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("INBOUND_", "");
				try
				{
					this.l6Kv0ho6Li = this.BLGvLtBYfe.CreateCommand();
					this.l6Kv0ho6Li.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.l6Kv0ho6Li.ExecuteReader())
					{
						this.I8XvbJVFRA = new DataTable();
						this.I8XvbJVFRA.Load(reader);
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
					this.TaKvjVF7xp = selectedtablename;
				}
				catch
				{
				}
				this.tBav7ln7ZE = new MaxCallReport();
				this.tBav7ln7ZE.Owner = this;
				this.tBav7ln7ZE.SummaryTable = this.EDPvMMmY5h;
				this.tBav7ln7ZE.Text = "INBOUND";
				this.tBav7ln7ZE.CdrTable = this.I8XvbJVFRA;
				this.tBav7ln7ZE.Connection = this.DadvisfotM;
				this.tBav7ln7ZE.CdrConnection = this.BLGvLtBYfe;
				this.tBav7ln7ZE.TableName = this.TaKvjVF7xp;
				this.tBav7ln7ZE.StartPosition = FormStartPosition.CenterScreen;
				this.tBav7ln7ZE.FormClosed += this.NEHpRtFYFp;
				this.tBav7ln7ZE.Show();
				return;
			}
			bool flag10 = parentnode == "OUTBOUND";
			if (flag10)
			{
				bool flag11 = this.tBav7ln7ZE != null;
				if (flag11)
				{
					return;
				}
				this.Enabled = false;
				string tablename = selectedtablename.Replace("OUTBOUND_", "");
				try
				{
					this.l6Kv0ho6Li = this.BLGvLtBYfe.CreateCommand();
					this.l6Kv0ho6Li.CommandText = "SELECT * FROM [" + tablename.Replace("]", "]]") + "]";
					using (SQLiteDataReader reader = this.l6Kv0ho6Li.ExecuteReader())
					{
						this.I8XvbJVFRA = new DataTable();
						this.I8XvbJVFRA.Load(reader);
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
					this.pn1vdAsxgV = selectedtablename;
				}
				catch
				{
				}
				this.tBav7ln7ZE = new MaxCallReport();
				this.tBav7ln7ZE.Owner = this;
				this.tBav7ln7ZE.Text = "OUTBOUND";
				this.tBav7ln7ZE.CdrTable = this.I8XvbJVFRA;
				this.tBav7ln7ZE.Connection = this.DadvisfotM;
				this.tBav7ln7ZE.CdrConnection = this.BLGvLtBYfe;
				this.tBav7ln7ZE.TableName = this.pn1vdAsxgV;
				this.tBav7ln7ZE.StartPosition = FormStartPosition.CenterScreen;
				this.tBav7ln7ZE.FormClosed += this.BrupmZwpGL;
				this.tBav7ln7ZE.Show();
			}
		}
	}
}
