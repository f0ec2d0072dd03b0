using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CDRDataAnalysis
{
	public partial class MaxCallReport : Form {
		private void UniT9WO64h() {
			System.ComponentModel.ComponentResourceManager resources;
			bZb8wTW4TT = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(MaxCallReport));
			z4A8saF2wp = new System.Windows.Forms.SplitContainer();
			zdV8EUnrRb = new BrightIdeasSoftware.FastObjectListView();
			T2g8d1uI2w = new System.Windows.Forms.ContextMenuStrip(bZb8wTW4TT);
			mwd8exCKCN = new System.Windows.Forms.ToolStripMenuItem();
			PGLGy11VXd = new System.Windows.Forms.ToolStripMenuItem();
			z6RG3D3Zsn = new System.Windows.Forms.ToolStripMenuItem();
			PvTGlpnt4H = new System.Windows.Forms.ToolStripMenuItem();
			RUV8IZm9uu = new System.Windows.Forms.ToolStripMenuItem();
			eVl85jj72W = new System.Windows.Forms.ToolStripMenuItem();
			kkQ8Nhvb6l = new System.Windows.Forms.ToolStripMenuItem();
			DiI8tl9REo = new System.Windows.Forms.ToolStripMenuItem();
			W8iGUggMC2 = new System.Windows.Forms.ToolStripMenuItem();
			AK6GftJnW8 = new System.Windows.Forms.ToolStripMenuItem();
			CXOGr2Xf5B = new System.Windows.Forms.ToolStripMenuItem();
			mCYGn88q8m = new System.Windows.Forms.ToolStripMenuItem();
			oguGTLZEkt = new System.Windows.Forms.ToolStripMenuItem();
			WEJ8YjQfAN = new System.Windows.Forms.TabControl();
			J0C8oEAU92 = new System.Windows.Forms.TabPage();
			rxj8AdpEYd = new BrightIdeasSoftware.FastObjectListView();
			OStGwaxViO = new System.Windows.Forms.ContextMenuStrip(bZb8wTW4TT);
			tH1Gs3lxXw = new System.Windows.Forms.ToolStripMenuItem();
			jNfGExZYYC = new System.Windows.Forms.ToolStripMenuItem();
			Fq6GAc3Hpv = new System.Windows.Forms.ToolStripMenuItem();
			TmZGK9K9yM = new System.Windows.Forms.ToolStripMenuItem();
			v5L8Zt5AeA = new System.Windows.Forms.TabPage();
			KxS8a8ltLb = new System.Windows.Forms.WebBrowser();
			S1E8hjARh8 = new System.Windows.Forms.TabPage();
			Jn58jNGqrh = new System.Windows.Forms.WebBrowser();
			RTD8T50Kld = new System.Windows.Forms.TabPage();
			vu5GDklEev = new System.Windows.Forms.TrackBar();
			ERI8z987lb = new GMap.NET.WindowsForms.GMapControl();
			LYM88FCOpZ = new System.Windows.Forms.TabPage();
			S2D8GbxcU3 = new Microsoft.Glee.GraphViewerGdi.GViewer();
			byH8qaOIBF = new System.Windows.Forms.LinkLabel();
			Afj8nqNs1R = new System.Windows.Forms.LinkLabel();
			f3n8JelQ2H = new System.Windows.Forms.ComboBox();
			Tu88Knk4dY = new System.Windows.Forms.TextBox();
			XmQ8golG9G = new System.Windows.Forms.Label();
			qE18krKD0G = new System.Windows.Forms.GroupBox();
			MEDGCcxBM1 = new System.Windows.Forms.GroupBox();
			QxO8L3HVEH = new System.Windows.Forms.RadioButton();
			MIQ8vE5vNR = new System.Windows.Forms.TextBox();
			j8u80AFl9u = new System.Windows.Forms.RadioButton();
			W708OYSuFG = new System.Windows.Forms.RadioButton();
			eBr8xpbKfC = new System.Windows.Forms.RadioButton();
			aog81U16A7 = new System.Windows.Forms.RadioButton();
			RHW87wUlsc = new System.Windows.Forms.TextBox();
			o6Z8bonVwA = new System.Windows.Forms.Label();
			d2b8SK50ip = new System.Windows.Forms.LinkLabel();
			Ect8u4mF5a = new System.Windows.Forms.PictureBox();
			ObE82wYcd9 = new System.Windows.Forms.PictureBox();
			CBn86p68S7 = new System.Windows.Forms.CheckBox();
			KCD8p6KKE8 = new System.Windows.Forms.CheckBox();
			caP8iGYa8Y = new System.Windows.Forms.Button();
			qiQ8Vvfi60 = new System.Windows.Forms.Button();
			tOq8X0QZyA = new System.Windows.Forms.Label();
			xuy8WBJXIl = new System.Windows.Forms.DateTimePicker();
			XLk8Hv4RWp = new System.Windows.Forms.DateTimePicker();
			YGI8crSGJp = new System.Windows.Forms.Label();
			s5Y841QcdD = new System.Windows.Forms.DateTimePicker();
			FMA8PNNQxG = new System.Windows.Forms.DateTimePicker();
			tJy8MB1qYj = new System.Windows.Forms.ComboBox();
			ltW8BHKpDK = new System.Windows.Forms.Label();
			bB889vwZnV = new System.Windows.Forms.TreeView();
			qiS8Q0yriW = new System.Windows.Forms.Button();
			ERTGFVVPC4 = new System.Windows.Forms.CheckBox();
			PjAGRnPKhK = new System.Windows.Forms.CheckBox();
			wukGmVTC9Z = new System.Windows.Forms.CheckBox();
			zQSGJ86mXd = new System.Windows.Forms.SplitContainer();
			fnOGgyD3gF = new System.Windows.Forms.SplitContainer();
			VQxG8cW4KA = new System.Windows.Forms.CheckBox();
			eXaGYelud0 = new System.Windows.Forms.Label();
			rfnGZhwbBl = new System.Windows.Forms.ProgressBar();
			eoMGaWY7DY = new SkinFramework.SkinningManager();
			Jh7Gqa2GnE = new System.Windows.Forms.Button();
			z4A8saF2wp.Panel1.SuspendLayout();
			z4A8saF2wp.Panel2.SuspendLayout();
			z4A8saF2wp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)zdV8EUnrRb).BeginInit();
			T2g8d1uI2w.SuspendLayout();
			WEJ8YjQfAN.SuspendLayout();
			J0C8oEAU92.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)rxj8AdpEYd).BeginInit();
			OStGwaxViO.SuspendLayout();
			v5L8Zt5AeA.SuspendLayout();
			S1E8hjARh8.SuspendLayout();
			RTD8T50Kld.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)vu5GDklEev).BeginInit();
			LYM88FCOpZ.SuspendLayout();
			qE18krKD0G.SuspendLayout();
			MEDGCcxBM1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Ect8u4mF5a).BeginInit();
			((System.ComponentModel.ISupportInitialize)ObE82wYcd9).BeginInit();
			zQSGJ86mXd.Panel1.SuspendLayout();
			zQSGJ86mXd.Panel2.SuspendLayout();
			zQSGJ86mXd.SuspendLayout();
			fnOGgyD3gF.Panel1.SuspendLayout();
			fnOGgyD3gF.Panel2.SuspendLayout();
			fnOGgyD3gF.SuspendLayout();
			this.SuspendLayout();

			z4A8saF2wp.BackgroundImage = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(48850));
			z4A8saF2wp.Dock = System.Windows.Forms.DockStyle.Fill;
			z4A8saF2wp.Location = new System.Drawing.Point(0, 0);
			z4A8saF2wp.Name = (string)HyIiODhcaxoGkUyLxiYB(1714);
			z4A8saF2wp.Panel1.Controls.Add(zdV8EUnrRb);
			z4A8saF2wp.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(eviTKG594A);
			z4A8saF2wp.Panel2.Controls.Add(WEJ8YjQfAN);
			z4A8saF2wp.Panel2.Controls.Add(byH8qaOIBF);
			z4A8saF2wp.Size = new System.Drawing.Size(823, 412);
			z4A8saF2wp.SplitterDistance = 239;
			z4A8saF2wp.TabIndex = 0;

			dtcxfFhSIhLvTHvQyfeO(zdV8EUnrRb, true);
			Fm0PFShSt9ZUrHDS6Bcs(zdV8EUnrRb, true);
			zdV8EUnrRb.CellEditUseWholeCell = false;
			zdV8EUnrRb.ContextMenuStrip = T2g8d1uI2w;
			zdV8EUnrRb.Dock = System.Windows.Forms.DockStyle.Fill;
			zdV8EUnrRb.Font = new System.Drawing.Font((string)HyIiODhcaxoGkUyLxiYB(48916), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			zdV8EUnrRb.FullRowSelect = true;
			zdV8EUnrRb.GridLines = true;
			zdV8EUnrRb.HideSelection = false;
			zdV8EUnrRb.HighlightBackgroundColor = System.Drawing.Color.Empty;
			zdV8EUnrRb.HighlightForegroundColor = System.Drawing.Color.Empty;
			zdV8EUnrRb.Location = new System.Drawing.Point(0, 0);
			zdV8EUnrRb.Name = (string)HyIiODhcaxoGkUyLxiYB(2694);
			zdV8EUnrRb.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.ModelDialog;
			zdV8EUnrRb.ShowGroups = false;
			zdV8EUnrRb.Size = new System.Drawing.Size(239, 412);
			zdV8EUnrRb.TabIndex = 0;
			SGgj2oh4ZpyIZmeXHZtp(zdV8EUnrRb, true);
			zdV8EUnrRb.UseCompatibleStateImageBehavior = false;
			ysKbdRhSo4SbsK7MS4Ut(zdV8EUnrRb, true);
			FYjxJdh40qXAqgJ07Ias(zdV8EUnrRb, true);
			jZEicjh4Iw9P3Ak5c7cA(zdV8EUnrRb, true);
			zdV8EUnrRb.View = System.Windows.Forms.View.Details;
			zdV8EUnrRb.VirtualMode = true;
			hbYfW2hSBuJcg0ZdS2mB(zdV8EUnrRb, new System.EventHandler(HD1TJF3GZe));

			T2g8d1uI2w.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mwd8exCKCN, RUV8IZm9uu, eVl85jj72W, kkQ8Nhvb6l, DiI8tl9REo, W8iGUggMC2, AK6GftJnW8, CXOGr2Xf5B, mCYGn88q8m, oguGTLZEkt });
			T2g8d1uI2w.Name = (string)HyIiODhcaxoGkUyLxiYB(5058);
			T2g8d1uI2w.Size = new System.Drawing.Size(262, 224);

			mwd8exCKCN.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { PGLGy11VXd, z6RG3D3Zsn, PvTGlpnt4H });
			mwd8exCKCN.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(11362));
			mwd8exCKCN.Name = (string)HyIiODhcaxoGkUyLxiYB(11424);
			mwd8exCKCN.Size = new System.Drawing.Size(261, 22);
			mwd8exCKCN.Text = (string)HyIiODhcaxoGkUyLxiYB(5188);

			PGLGy11VXd.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(5652));
			PGLGy11VXd.Name = (string)HyIiODhcaxoGkUyLxiYB(5708);
			PGLGy11VXd.Size = new System.Drawing.Size(136, 22);
			PGLGy11VXd.Text = (string)HyIiODhcaxoGkUyLxiYB(5306);
			PGLGy11VXd.Click += new System.EventHandler(Q0qTXmiAZs);

			z6RG3D3Zsn.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(5856));
			z6RG3D3Zsn.Name = (string)HyIiODhcaxoGkUyLxiYB(5914);
			z6RG3D3Zsn.Size = new System.Drawing.Size(136, 22);
			z6RG3D3Zsn.Text = (string)HyIiODhcaxoGkUyLxiYB(5512);
			z6RG3D3Zsn.Click += new System.EventHandler(JjZTx5cLoc);

			PvTGlpnt4H.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(48944));
			PvTGlpnt4H.Name = (string)HyIiODhcaxoGkUyLxiYB(49014);
			PvTGlpnt4H.Size = new System.Drawing.Size(136, 22);
			PvTGlpnt4H.Text = (string)HyIiODhcaxoGkUyLxiYB(49072);
			PvTGlpnt4H.Click += new System.EventHandler(Q3PTHeYun6);

			RUV8IZm9uu.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(49098));
			RUV8IZm9uu.Name = (string)HyIiODhcaxoGkUyLxiYB(49180);
			RUV8IZm9uu.Size = new System.Drawing.Size(261, 22);
			RUV8IZm9uu.Text = (string)HyIiODhcaxoGkUyLxiYB(49250);
			RUV8IZm9uu.Click += new System.EventHandler(dYTTV5Uyj8);

			eVl85jj72W.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(49292));
			eVl85jj72W.Name = (string)HyIiODhcaxoGkUyLxiYB(49386);
			eVl85jj72W.Size = new System.Drawing.Size(261, 22);
			eVl85jj72W.Text = (string)HyIiODhcaxoGkUyLxiYB(49468);
			eVl85jj72W.Click += new System.EventHandler(k9vTic3Bv3);

			kkQ8Nhvb6l.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(49524));
			kkQ8Nhvb6l.Name = (string)HyIiODhcaxoGkUyLxiYB(49614);
			kkQ8Nhvb6l.Size = new System.Drawing.Size(261, 22);
			kkQ8Nhvb6l.Text = (string)HyIiODhcaxoGkUyLxiYB(49692);
			kkQ8Nhvb6l.Click += new System.EventHandler(MBuT6499Au);

			DiI8tl9REo.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(49744));
			DiI8tl9REo.Name = (string)HyIiODhcaxoGkUyLxiYB(49850);
			DiI8tl9REo.Size = new System.Drawing.Size(261, 22);
			DiI8tl9REo.Text = (string)HyIiODhcaxoGkUyLxiYB(49944);
			DiI8tl9REo.Click += new System.EventHandler(iQdTpaoF9o);

			W8iGUggMC2.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(50014));
			W8iGUggMC2.Name = (string)HyIiODhcaxoGkUyLxiYB(50086);
			W8iGUggMC2.Size = new System.Drawing.Size(261, 22);
			W8iGUggMC2.Text = (string)HyIiODhcaxoGkUyLxiYB(50146);
			W8iGUggMC2.Click += new System.EventHandler(Fd0TLPBsNn);

			AK6GftJnW8.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(50174));
			AK6GftJnW8.Name = (string)HyIiODhcaxoGkUyLxiYB(50242);
			AK6GftJnW8.Size = new System.Drawing.Size(261, 22);
			AK6GftJnW8.Text = (string)HyIiODhcaxoGkUyLxiYB(50298);
			AK6GftJnW8.Click += new System.EventHandler(nMyTvUXkmX);

			CXOGr2Xf5B.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(50322));
			CXOGr2Xf5B.Name = (string)HyIiODhcaxoGkUyLxiYB(50416);
			CXOGr2Xf5B.Size = new System.Drawing.Size(261, 22);
			CXOGr2Xf5B.Text = (string)HyIiODhcaxoGkUyLxiYB(50498);
			CXOGr2Xf5B.Click += new System.EventHandler(z19T08gVvg);

			mCYGn88q8m.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(50554));
			mCYGn88q8m.Name = (string)HyIiODhcaxoGkUyLxiYB(50644);
			mCYGn88q8m.Size = new System.Drawing.Size(261, 22);
			mCYGn88q8m.Text = (string)HyIiODhcaxoGkUyLxiYB(50722);
			mCYGn88q8m.Click += new System.EventHandler(kw4TbTGW2C);

			oguGTLZEkt.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(11616));
			oguGTLZEkt.Name = (string)HyIiODhcaxoGkUyLxiYB(11696);
			oguGTLZEkt.Size = new System.Drawing.Size(261, 22);
			oguGTLZEkt.Text = (string)HyIiODhcaxoGkUyLxiYB(50772);
			oguGTLZEkt.Click += new System.EventHandler(LC2T7NZAPP);

			WEJ8YjQfAN.Controls.Add(J0C8oEAU92);
			WEJ8YjQfAN.Controls.Add(v5L8Zt5AeA);
			WEJ8YjQfAN.Controls.Add(S1E8hjARh8);
			WEJ8YjQfAN.Controls.Add(RTD8T50Kld);
			WEJ8YjQfAN.Controls.Add(LYM88FCOpZ);
			WEJ8YjQfAN.Dock = System.Windows.Forms.DockStyle.Fill;
			WEJ8YjQfAN.Location = new System.Drawing.Point(0, 0);
			WEJ8YjQfAN.Name = (string)HyIiODhcaxoGkUyLxiYB(24598);
			WEJ8YjQfAN.SelectedIndex = 0;
			WEJ8YjQfAN.Size = new System.Drawing.Size(580, 412);
			WEJ8YjQfAN.TabIndex = 1;

			J0C8oEAU92.Controls.Add(rxj8AdpEYd);
			J0C8oEAU92.Location = new System.Drawing.Point(4, 22);
			J0C8oEAU92.Name = (string)HyIiODhcaxoGkUyLxiYB(50810);
			J0C8oEAU92.Padding = new System.Windows.Forms.Padding(3);
			J0C8oEAU92.Size = new System.Drawing.Size(572, 386);
			J0C8oEAU92.TabIndex = 4;
			J0C8oEAU92.Text = (string)HyIiODhcaxoGkUyLxiYB(50146);
			J0C8oEAU92.UseVisualStyleBackColor = true;

			rxj8AdpEYd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			rxj8AdpEYd.CellEditUseWholeCell = false;
			rxj8AdpEYd.ContextMenuStrip = OStGwaxViO;
			rxj8AdpEYd.Dock = System.Windows.Forms.DockStyle.Fill;
			rxj8AdpEYd.FullRowSelect = true;
			rxj8AdpEYd.GridLines = true;
			rxj8AdpEYd.HideSelection = false;
			rxj8AdpEYd.HighlightBackgroundColor = System.Drawing.Color.Empty;
			rxj8AdpEYd.HighlightForegroundColor = System.Drawing.Color.Empty;
			rxj8AdpEYd.Location = new System.Drawing.Point(3, 3);
			rxj8AdpEYd.Name = (string)HyIiODhcaxoGkUyLxiYB(1296);
			rxj8AdpEYd.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.ModelDialog;
			rxj8AdpEYd.ShowCommandMenuOnRightClick = true;
			rxj8AdpEYd.ShowGroups = false;
			oZxr7rhg4GD4nNr2Pq3M(rxj8AdpEYd, true);
			xyvcU6hgpSDw7nqZZPBW(rxj8AdpEYd, true);
			rxj8AdpEYd.Size = new System.Drawing.Size(566, 380);
			rxj8AdpEYd.Sorting = System.Windows.Forms.SortOrder.Ascending;
			rxj8AdpEYd.TabIndex = 0;
			SGgj2oh4ZpyIZmeXHZtp(rxj8AdpEYd, true);
			rxj8AdpEYd.UseCompatibleStateImageBehavior = false;
			ysKbdRhSo4SbsK7MS4Ut(rxj8AdpEYd, true);
			FYjxJdh40qXAqgJ07Ias(rxj8AdpEYd, true);
			jZEicjh4Iw9P3Ak5c7cA(rxj8AdpEYd, true);
			rxj8AdpEYd.View = System.Windows.Forms.View.Details;
			rxj8AdpEYd.VirtualMode = true;
			hbYfW2hSBuJcg0ZdS2mB(rxj8AdpEYd, new System.EventHandler(xa9TqCcmXf));

			OStGwaxViO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { tH1Gs3lxXw });
			OStGwaxViO.Name = (string)HyIiODhcaxoGkUyLxiYB(50830);
			OStGwaxViO.Size = new System.Drawing.Size(108, 26);

			tH1Gs3lxXw.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { jNfGExZYYC, Fq6GAc3Hpv, TmZGK9K9yM });
			tH1Gs3lxXw.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(50868));
			tH1Gs3lxXw.Name = (string)HyIiODhcaxoGkUyLxiYB(50932);
			tH1Gs3lxXw.Size = new System.Drawing.Size(107, 22);
			tH1Gs3lxXw.Text = (string)HyIiODhcaxoGkUyLxiYB(33760);

			jNfGExZYYC.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(50984));
			jNfGExZYYC.Name = (string)HyIiODhcaxoGkUyLxiYB(51042);
			jNfGExZYYC.Size = new System.Drawing.Size(116, 22);
			jNfGExZYYC.Text = (string)HyIiODhcaxoGkUyLxiYB(5306);
			jNfGExZYYC.Click += new System.EventHandler(IQWTOeQ2hM);

			Fq6GAc3Hpv.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(51088));
			Fq6GAc3Hpv.Name = (string)HyIiODhcaxoGkUyLxiYB(51148);
			Fq6GAc3Hpv.Size = new System.Drawing.Size(116, 22);
			Fq6GAc3Hpv.Text = (string)HyIiODhcaxoGkUyLxiYB(5512);
			Fq6GAc3Hpv.Click += new System.EventHandler(Xe3T1KGqN0);

			TmZGK9K9yM.Image = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(11474));
			TmZGK9K9yM.Name = (string)HyIiODhcaxoGkUyLxiYB(11540);
			TmZGK9K9yM.Size = new System.Drawing.Size(116, 22);
			TmZGK9K9yM.Text = (string)HyIiODhcaxoGkUyLxiYB(11594);
			TmZGK9K9yM.Click += new System.EventHandler(kEhTcQ4X8P);

			v5L8Zt5AeA.Controls.Add(KxS8a8ltLb);
			v5L8Zt5AeA.Location = new System.Drawing.Point(4, 22);
			v5L8Zt5AeA.Name = (string)HyIiODhcaxoGkUyLxiYB(51196);
			v5L8Zt5AeA.Padding = new System.Windows.Forms.Padding(3);
			v5L8Zt5AeA.Size = new System.Drawing.Size(572, 386);
			v5L8Zt5AeA.TabIndex = 1;
			v5L8Zt5AeA.Text = (string)HyIiODhcaxoGkUyLxiYB(44082);
			v5L8Zt5AeA.UseVisualStyleBackColor = true;

			KxS8a8ltLb.Dock = System.Windows.Forms.DockStyle.Fill;
			KxS8a8ltLb.Location = new System.Drawing.Point(3, 3);
			KxS8a8ltLb.MinimumSize = new System.Drawing.Size(20, 20);
			KxS8a8ltLb.Name = (string)HyIiODhcaxoGkUyLxiYB(51216);
			KxS8a8ltLb.Size = new System.Drawing.Size(566, 380);
			KxS8a8ltLb.TabIndex = 0;
			KxS8a8ltLb.Url = new System.Uri("", System.UriKind.Relative);
			KxS8a8ltLb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(oqaT24ditU);

			S1E8hjARh8.Controls.Add(Jn58jNGqrh);
			S1E8hjARh8.Location = new System.Drawing.Point(4, 22);
			S1E8hjARh8.Name = (string)HyIiODhcaxoGkUyLxiYB(51242);
			S1E8hjARh8.Padding = new System.Windows.Forms.Padding(3);
			S1E8hjARh8.Size = new System.Drawing.Size(572, 386);
			S1E8hjARh8.TabIndex = 5;
			S1E8hjARh8.Text = (string)HyIiODhcaxoGkUyLxiYB(51262);
			S1E8hjARh8.UseVisualStyleBackColor = true;

			Jn58jNGqrh.Dock = System.Windows.Forms.DockStyle.Fill;
			Jn58jNGqrh.Location = new System.Drawing.Point(3, 3);
			Jn58jNGqrh.MinimumSize = new System.Drawing.Size(20, 20);
			Jn58jNGqrh.Name = (string)HyIiODhcaxoGkUyLxiYB(51284);
			Jn58jNGqrh.Size = new System.Drawing.Size(566, 380);
			Jn58jNGqrh.TabIndex = 0;

			RTD8T50Kld.Controls.Add(vu5GDklEev);
			RTD8T50Kld.Controls.Add(ERI8z987lb);
			RTD8T50Kld.Location = new System.Drawing.Point(4, 22);
			RTD8T50Kld.Name = (string)HyIiODhcaxoGkUyLxiYB(51310);
			RTD8T50Kld.Padding = new System.Windows.Forms.Padding(3);
			RTD8T50Kld.Size = new System.Drawing.Size(572, 386);
			RTD8T50Kld.TabIndex = 2;
			RTD8T50Kld.Text = (string)HyIiODhcaxoGkUyLxiYB(51330);
			RTD8T50Kld.UseVisualStyleBackColor = true;

			vu5GDklEev.AutoSize = false;
			vu5GDklEev.Dock = System.Windows.Forms.DockStyle.Bottom;
			vu5GDklEev.Location = new System.Drawing.Point(3, 358);
			vu5GDklEev.Name = (string)HyIiODhcaxoGkUyLxiYB(6220);
			vu5GDklEev.Size = new System.Drawing.Size(566, 25);
			vu5GDklEev.TabIndex = 2;

			ERI8z987lb.AutoScroll = true;
			ERI8z987lb.Bearing = 0f;
			ERI8z987lb.CanDragMap = true;
			ERI8z987lb.Dock = System.Windows.Forms.DockStyle.Fill;
			ERI8z987lb.EmptyTileColor = vhwduMhgNiSE9IYNmOEY();
			ERI8z987lb.GrayScaleMode = false;
			ERI8z987lb.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
			ERI8z987lb.LevelsKeepInMemmory = 5;
			ERI8z987lb.Location = new System.Drawing.Point(3, 3);
			ERI8z987lb.MarkersEnabled = true;
			ERI8z987lb.MaxZoom = 2;
			ERI8z987lb.MinZoom = 2;
			ERI8z987lb.MouseWheelZoomEnabled = true;
			ERI8z987lb.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
			ERI8z987lb.Name = (string)HyIiODhcaxoGkUyLxiYB(6242);
			ERI8z987lb.NegativeMode = false;
			ERI8z987lb.PolygonsEnabled = true;
			ERI8z987lb.RetryLoadTile = 0;
			ERI8z987lb.RoutesEnabled = true;
			ERI8z987lb.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
			ERI8z987lb.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
			ERI8z987lb.ShowTileGridLines = false;
			ERI8z987lb.Size = new System.Drawing.Size(566, 380);
			ERI8z987lb.TabIndex = 1;
			ERI8z987lb.Zoom = 0d;

			LYM88FCOpZ.Controls.Add(S2D8GbxcU3);
			LYM88FCOpZ.Location = new System.Drawing.Point(4, 22);
			LYM88FCOpZ.Name = (string)HyIiODhcaxoGkUyLxiYB(51356);
			LYM88FCOpZ.Padding = new System.Windows.Forms.Padding(3);
			LYM88FCOpZ.Size = new System.Drawing.Size(572, 386);
			LYM88FCOpZ.TabIndex = 3;
			LYM88FCOpZ.Text = (string)HyIiODhcaxoGkUyLxiYB(51376);
			LYM88FCOpZ.UseVisualStyleBackColor = true;

			S2D8GbxcU3.AsyncLayout = false;
			S2D8GbxcU3.AutoScroll = true;
			S2D8GbxcU3.AutoSize = true;
			S2D8GbxcU3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			S2D8GbxcU3.BackwardEnabled = false;
			S2D8GbxcU3.Dock = System.Windows.Forms.DockStyle.Fill;
			S2D8GbxcU3.ForwardEnabled = false;
			S2D8GbxcU3.Graph = null;
			S2D8GbxcU3.Location = new System.Drawing.Point(3, 3);
			S2D8GbxcU3.MouseHitDistance = 0.05;
			S2D8GbxcU3.Name = (string)HyIiODhcaxoGkUyLxiYB(51404);
			S2D8GbxcU3.NavigationVisible = true;
			S2D8GbxcU3.PanButtonPressed = false;
			S2D8GbxcU3.SaveButtonVisible = true;
			S2D8GbxcU3.Size = new System.Drawing.Size(566, 380);
			S2D8GbxcU3.TabIndex = 0;
			S2D8GbxcU3.ZoomF = 1d;
			S2D8GbxcU3.ZoomFraction = 0.5;
			S2D8GbxcU3.ZoomWindowThreshold = 0.05;

			byH8qaOIBF.Font = new System.Drawing.Font((string)HyIiODhcaxoGkUyLxiYB(8926), 20.25f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
			byH8qaOIBF.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			byH8qaOIBF.Location = new System.Drawing.Point(138, -9);
			byH8qaOIBF.Name = (string)HyIiODhcaxoGkUyLxiYB(5960);
			byH8qaOIBF.Size = new System.Drawing.Size(404, 55);
			byH8qaOIBF.TabIndex = 6;
			byH8qaOIBF.TabStop = true;
			byH8qaOIBF.Text = (string)HyIiODhcaxoGkUyLxiYB(51422);
			byH8qaOIBF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			Afj8nqNs1R.AutoSize = true;
			Afj8nqNs1R.BackColor = oWPBTjhgJxU7ECo2rIcL();
			Afj8nqNs1R.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			Afj8nqNs1R.Location = new System.Drawing.Point(8, 32);
			Afj8nqNs1R.Name = (string)HyIiODhcaxoGkUyLxiYB(6170);
			Afj8nqNs1R.Size = new System.Drawing.Size(35, 13);
			Afj8nqNs1R.TabIndex = 4;
			Afj8nqNs1R.TabStop = true;
			Afj8nqNs1R.Text = (string)HyIiODhcaxoGkUyLxiYB(51464);

			f3n8JelQ2H.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			f3n8JelQ2H.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			f3n8JelQ2H.FormattingEnabled = true;
			f3n8JelQ2H.Items.AddRange(new object[] { HyIiODhcaxoGkUyLxiYB(1868), HyIiODhcaxoGkUyLxiYB(1888), HyIiODhcaxoGkUyLxiYB(1904) });
			f3n8JelQ2H.Location = new System.Drawing.Point(674, 96);
			f3n8JelQ2H.Name = (string)HyIiODhcaxoGkUyLxiYB(1918);
			f3n8JelQ2H.Size = new System.Drawing.Size(128, 21);
			f3n8JelQ2H.TabIndex = 3;
			f3n8JelQ2H.Visible = false;

			Tu88Knk4dY.Location = new System.Drawing.Point(64, 32);
			Tu88Knk4dY.Name = (string)HyIiODhcaxoGkUyLxiYB(1424);
			Tu88Knk4dY.Size = new System.Drawing.Size(128, 20);
			Tu88Knk4dY.TabIndex = 0;
			jYokAFhgxKK1lFVjQ2eo(Tu88Knk4dY, new System.EventHandler(NrrTgO6ud7));

			XmQ8golG9G.AutoSize = true;
			XmQ8golG9G.BackColor = oWPBTjhgJxU7ECo2rIcL();
			XmQ8golG9G.Location = new System.Drawing.Point(208, 104);
			XmQ8golG9G.Name = (string)HyIiODhcaxoGkUyLxiYB(1338);
			XmQ8golG9G.Size = new System.Drawing.Size(0, 13);
			XmQ8golG9G.TabIndex = 3;

			qE18krKD0G.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			qE18krKD0G.BackColor = oWPBTjhgJxU7ECo2rIcL();
			qE18krKD0G.Controls.Add(MEDGCcxBM1);
			qE18krKD0G.Controls.Add(d2b8SK50ip);
			qE18krKD0G.Controls.Add(Ect8u4mF5a);
			qE18krKD0G.Controls.Add(ObE82wYcd9);
			qE18krKD0G.Controls.Add(CBn86p68S7);
			qE18krKD0G.Controls.Add(KCD8p6KKE8);
			qE18krKD0G.Controls.Add(caP8iGYa8Y);
			qE18krKD0G.Controls.Add(qiQ8Vvfi60);
			qE18krKD0G.Controls.Add(tOq8X0QZyA);
			qE18krKD0G.Controls.Add(xuy8WBJXIl);
			qE18krKD0G.Controls.Add(XLk8Hv4RWp);
			qE18krKD0G.Controls.Add(YGI8crSGJp);
			qE18krKD0G.Controls.Add(s5Y841QcdD);
			qE18krKD0G.Controls.Add(FMA8PNNQxG);
			qE18krKD0G.Location = new System.Drawing.Point(200, 0);
			qE18krKD0G.Name = (string)HyIiODhcaxoGkUyLxiYB(2838);
			qE18krKD0G.Size = new System.Drawing.Size(618, 96);
			qE18krKD0G.TabIndex = 7;
			qE18krKD0G.TabStop = false;

			MEDGCcxBM1.Controls.Add(QxO8L3HVEH);
			MEDGCcxBM1.Controls.Add(MIQ8vE5vNR);
			MEDGCcxBM1.Controls.Add(j8u80AFl9u);
			MEDGCcxBM1.Controls.Add(W708OYSuFG);
			MEDGCcxBM1.Controls.Add(eBr8xpbKfC);
			MEDGCcxBM1.Controls.Add(aog81U16A7);
			MEDGCcxBM1.Controls.Add(RHW87wUlsc);
			MEDGCcxBM1.Controls.Add(o6Z8bonVwA);
			MEDGCcxBM1.Location = new System.Drawing.Point(184, 0);
			MEDGCcxBM1.Name = (string)HyIiODhcaxoGkUyLxiYB(1542);
			MEDGCcxBM1.Size = new System.Drawing.Size(136, 96);
			MEDGCcxBM1.TabIndex = 36;
			MEDGCcxBM1.TabStop = false;

			QxO8L3HVEH.AutoSize = true;
			QxO8L3HVEH.Location = new System.Drawing.Point(56, 64);
			QxO8L3HVEH.Name = (string)HyIiODhcaxoGkUyLxiYB(51484);
			QxO8L3HVEH.Size = new System.Drawing.Size(67, 17);
			QxO8L3HVEH.TabIndex = 23;
			QxO8L3HVEH.Text = (string)HyIiODhcaxoGkUyLxiYB(51512);
			QxO8L3HVEH.UseVisualStyleBackColor = true;
			nqIX4YhgQUjAJohPOZOO(QxO8L3HVEH, new System.EventHandler(Q07TBDTyBQ));

			MIQ8vE5vNR.Location = new System.Drawing.Point(80, 24);
			MIQ8vE5vNR.Name = (string)HyIiODhcaxoGkUyLxiYB(51530);
			MIQ8vE5vNR.Size = new System.Drawing.Size(48, 20);
			MIQ8vE5vNR.TabIndex = 24;
			MIQ8vE5vNR.Visible = false;

			j8u80AFl9u.AutoSize = true;
			j8u80AFl9u.Location = new System.Drawing.Point(16, 64);
			j8u80AFl9u.Name = (string)HyIiODhcaxoGkUyLxiYB(51554);
			j8u80AFl9u.Size = new System.Drawing.Size(31, 17);
			j8u80AFl9u.TabIndex = 22;
			j8u80AFl9u.Text = (string)HyIiODhcaxoGkUyLxiYB(51582);
			j8u80AFl9u.UseVisualStyleBackColor = true;

			W708OYSuFG.AutoSize = true;
			W708OYSuFG.Location = new System.Drawing.Point(88, 48);
			W708OYSuFG.Name = (string)HyIiODhcaxoGkUyLxiYB(51588);
			W708OYSuFG.Size = new System.Drawing.Size(31, 17);
			W708OYSuFG.TabIndex = 21;
			W708OYSuFG.Text = (string)HyIiODhcaxoGkUyLxiYB(51616);
			W708OYSuFG.UseVisualStyleBackColor = true;

			eBr8xpbKfC.AutoSize = true;
			eBr8xpbKfC.Location = new System.Drawing.Point(56, 48);
			eBr8xpbKfC.Name = (string)HyIiODhcaxoGkUyLxiYB(9168);
			eBr8xpbKfC.Size = new System.Drawing.Size(31, 17);
			eBr8xpbKfC.TabIndex = 20;
			eBr8xpbKfC.Text = (string)HyIiODhcaxoGkUyLxiYB(51622);
			eBr8xpbKfC.UseVisualStyleBackColor = true;

			aog81U16A7.AutoSize = true;
			aog81U16A7.Checked = true;
			aog81U16A7.Location = new System.Drawing.Point(16, 48);
			aog81U16A7.Name = (string)HyIiODhcaxoGkUyLxiYB(9088);
			aog81U16A7.Size = new System.Drawing.Size(36, 17);
			aog81U16A7.TabIndex = 19;
			aog81U16A7.TabStop = true;
			aog81U16A7.Text = (string)HyIiODhcaxoGkUyLxiYB(6416);
			aog81U16A7.UseVisualStyleBackColor = true;

			RHW87wUlsc.Location = new System.Drawing.Point(16, 24);
			RHW87wUlsc.Name = (string)HyIiODhcaxoGkUyLxiYB(51628);
			RHW87wUlsc.Size = new System.Drawing.Size(56, 20);
			RHW87wUlsc.TabIndex = 18;

			o6Z8bonVwA.AutoSize = true;
			o6Z8bonVwA.Location = new System.Drawing.Point(8, 8);
			o6Z8bonVwA.Name = (string)HyIiODhcaxoGkUyLxiYB(10832);
			o6Z8bonVwA.Size = new System.Drawing.Size(56, 13);
			o6Z8bonVwA.TabIndex = 17;
			o6Z8bonVwA.Text = (string)HyIiODhcaxoGkUyLxiYB(51652);

			d2b8SK50ip.AutoSize = true;
			d2b8SK50ip.Location = new System.Drawing.Point(344, 64);
			d2b8SK50ip.Name = (string)HyIiODhcaxoGkUyLxiYB(29430);
			d2b8SK50ip.Size = new System.Drawing.Size(168, 13);
			d2b8SK50ip.TabIndex = 35;
			d2b8SK50ip.TabStop = true;
			d2b8SK50ip.Text = (string)HyIiODhcaxoGkUyLxiYB(51678);
			d2b8SK50ip.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(o5oTuVfLrp);

			Ect8u4mF5a.BackColor = CIIwq2hgzDrsR9biJoBh();
			Ect8u4mF5a.Location = new System.Drawing.Point(456, 6);
			Ect8u4mF5a.Name = (string)HyIiODhcaxoGkUyLxiYB(51742);
			Ect8u4mF5a.Size = new System.Drawing.Size(4, 50);
			Ect8u4mF5a.TabIndex = 33;
			Ect8u4mF5a.TabStop = false;

			ObE82wYcd9.BackColor = CIIwq2hgzDrsR9biJoBh();
			ObE82wYcd9.Location = new System.Drawing.Point(328, 8);
			ObE82wYcd9.Name = (string)HyIiODhcaxoGkUyLxiYB(51768);
			ObE82wYcd9.Size = new System.Drawing.Size(4, 88);
			ObE82wYcd9.TabIndex = 30;
			ObE82wYcd9.TabStop = false;

			CBn86p68S7.AutoSize = true;
			CBn86p68S7.Location = new System.Drawing.Point(342, 40);
			CBn86p68S7.Name = (string)HyIiODhcaxoGkUyLxiYB(36462);
			CBn86p68S7.Size = new System.Drawing.Size(105, 17);
			CBn86p68S7.TabIndex = 27;
			CBn86p68S7.Text = (string)HyIiODhcaxoGkUyLxiYB(51794);
			CBn86p68S7.UseVisualStyleBackColor = true;

			KCD8p6KKE8.AutoSize = true;
			KCD8p6KKE8.Location = new System.Drawing.Point(342, 13);
			KCD8p6KKE8.Name = (string)HyIiODhcaxoGkUyLxiYB(33436);
			KCD8p6KKE8.Size = new System.Drawing.Size(111, 17);
			KCD8p6KKE8.TabIndex = 26;
			KCD8p6KKE8.Text = (string)HyIiODhcaxoGkUyLxiYB(51834);
			KCD8p6KKE8.UseVisualStyleBackColor = true;

			caP8iGYa8Y.Location = new System.Drawing.Point(472, 40);
			caP8iGYa8Y.Name = (string)HyIiODhcaxoGkUyLxiYB(3960);
			caP8iGYa8Y.Size = new System.Drawing.Size(75, 24);
			caP8iGYa8Y.TabIndex = 25;
			caP8iGYa8Y.Text = (string)HyIiODhcaxoGkUyLxiYB(51876);
			caP8iGYa8Y.UseVisualStyleBackColor = true;
			caP8iGYa8Y.Click += new System.EventHandler(PVpTMGvVo1);

			qiQ8Vvfi60.Location = new System.Drawing.Point(472, 16);
			qiQ8Vvfi60.Name = (string)HyIiODhcaxoGkUyLxiYB(4008);
			qiQ8Vvfi60.Size = new System.Drawing.Size(75, 24);
			qiQ8Vvfi60.TabIndex = 16;
			qiQ8Vvfi60.Text = (string)HyIiODhcaxoGkUyLxiYB(6086);
			qiQ8Vvfi60.UseVisualStyleBackColor = true;
			qiQ8Vvfi60.Click += new System.EventHandler(efQT4kwvrC);

			tOq8X0QZyA.AutoSize = true;
			tOq8X0QZyA.Location = new System.Drawing.Point(8, 8);
			tOq8X0QZyA.Name = (string)HyIiODhcaxoGkUyLxiYB(1596);
			tOq8X0QZyA.Size = new System.Drawing.Size(101, 13);
			tOq8X0QZyA.TabIndex = 9;
			tOq8X0QZyA.Text = (string)HyIiODhcaxoGkUyLxiYB(51890);

			xuy8WBJXIl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			xuy8WBJXIl.Location = new System.Drawing.Point(8, 24);
			xuy8WBJXIl.Name = (string)HyIiODhcaxoGkUyLxiYB(11208);
			xuy8WBJXIl.Size = new System.Drawing.Size(88, 20);
			xuy8WBJXIl.TabIndex = 10;

			XLk8Hv4RWp.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			XLk8Hv4RWp.Location = new System.Drawing.Point(104, 24);
			XLk8Hv4RWp.Name = (string)HyIiODhcaxoGkUyLxiYB(11174);
			XLk8Hv4RWp.ShowUpDown = true;
			XLk8Hv4RWp.Size = new System.Drawing.Size(72, 20);
			XLk8Hv4RWp.TabIndex = 11;

			YGI8crSGJp.AutoSize = true;
			YGI8crSGJp.Location = new System.Drawing.Point(88, 48);
			YGI8crSGJp.Name = (string)HyIiODhcaxoGkUyLxiYB(51934);
			YGI8crSGJp.Size = new System.Drawing.Size(20, 13);
			YGI8crSGJp.TabIndex = 12;
			YGI8crSGJp.Text = (string)HyIiODhcaxoGkUyLxiYB(51934);

			s5Y841QcdD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			s5Y841QcdD.Location = new System.Drawing.Point(8, 64);
			s5Y841QcdD.Name = (string)HyIiODhcaxoGkUyLxiYB(11084);
			s5Y841QcdD.Size = new System.Drawing.Size(88, 20);
			s5Y841QcdD.TabIndex = 13;

			FMA8PNNQxG.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			FMA8PNNQxG.Location = new System.Drawing.Point(104, 64);
			FMA8PNNQxG.Name = (string)HyIiODhcaxoGkUyLxiYB(11118);
			FMA8PNNQxG.ShowUpDown = true;
			FMA8PNNQxG.Size = new System.Drawing.Size(72, 20);
			FMA8PNNQxG.TabIndex = 14;

			tJy8MB1qYj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			tJy8MB1qYj.FormattingEnabled = true;
			tJy8MB1qYj.Items.AddRange(new object[] { HyIiODhcaxoGkUyLxiYB(36372), HyIiODhcaxoGkUyLxiYB(37076), HyIiODhcaxoGkUyLxiYB(36276), HyIiODhcaxoGkUyLxiYB(36234) });
			tJy8MB1qYj.Location = new System.Drawing.Point(64, 8);
			tJy8MB1qYj.Name = (string)HyIiODhcaxoGkUyLxiYB(1464);
			tJy8MB1qYj.Size = new System.Drawing.Size(128, 21);
			tJy8MB1qYj.TabIndex = 8;
			eRJY7hhVCTfSxIrVtxkh(tJy8MB1qYj, new System.EventHandler(RuNTGGA9UU));

			ltW8BHKpDK.AutoSize = true;
			ltW8BHKpDK.BackColor = oWPBTjhgJxU7ECo2rIcL();
			ltW8BHKpDK.Location = new System.Drawing.Point(8, 8);
			ltW8BHKpDK.Name = (string)HyIiODhcaxoGkUyLxiYB(1382);
			ltW8BHKpDK.Size = new System.Drawing.Size(51, 13);
			ltW8BHKpDK.TabIndex = 9;
			ltW8BHKpDK.Text = (string)HyIiODhcaxoGkUyLxiYB(51942);

			bB889vwZnV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			tJ1eKJhVdAcG9URCWZPf(bB889vwZnV, true);
			bB889vwZnV.Dock = System.Windows.Forms.DockStyle.Fill;
			YpjUJihVc7VjloA4PYK0(bB889vwZnV, true);
			tQKIl9hV41px0ZE2oZJZ(bB889vwZnV, false);
			wYvJX7hVp9BGEJ9NC9kI(bB889vwZnV, 16);
			bB889vwZnV.Location = new System.Drawing.Point(0, 0);
			bB889vwZnV.Name = (string)HyIiODhcaxoGkUyLxiYB(11294);
			bB889vwZnV.Size = new System.Drawing.Size(149, 542);
			bB889vwZnV.TabIndex = 10;
			b1So5UhVSBb5MB2EnTbs(bB889vwZnV, new System.Windows.Forms.TreeViewEventHandler(E5OTWOiy7M));
			y03YLrhVg5VT6igUGgHc(bB889vwZnV, new System.Windows.Forms.TreeViewEventHandler(X5BTSP4Psv));

			qiS8Q0yriW.Location = new System.Drawing.Point(552, 96);
			qiS8Q0yriW.Name = (string)HyIiODhcaxoGkUyLxiYB(1524);
			qiS8Q0yriW.Size = new System.Drawing.Size(72, 24);
			qiS8Q0yriW.TabIndex = 12;
			qiS8Q0yriW.Text = (string)HyIiODhcaxoGkUyLxiYB(51966);
			qiS8Q0yriW.UseVisualStyleBackColor = true;
			qiS8Q0yriW.Visible = false;
			qiS8Q0yriW.Click += new System.EventHandler(uumTk54KRL);

			ERTGFVVPC4.AutoSize = true;
			ERTGFVVPC4.BackColor = oWPBTjhgJxU7ECo2rIcL();
			ERTGFVVPC4.Location = new System.Drawing.Point(8, 64);
			ERTGFVVPC4.Name = (string)HyIiODhcaxoGkUyLxiYB(51994);
			ERTGFVVPC4.Size = new System.Drawing.Size(74, 17);
			ERTGFVVPC4.TabIndex = 14;
			ERTGFVVPC4.Text = (string)HyIiODhcaxoGkUyLxiYB(52030);
			ERTGFVVPC4.UseVisualStyleBackColor = false;

			PjAGRnPKhK.AutoSize = true;
			PjAGRnPKhK.BackColor = oWPBTjhgJxU7ECo2rIcL();
			PjAGRnPKhK.Location = new System.Drawing.Point(88, 64);
			PjAGRnPKhK.Name = (string)HyIiODhcaxoGkUyLxiYB(52050);
			PjAGRnPKhK.Size = new System.Drawing.Size(73, 17);
			PjAGRnPKhK.TabIndex = 15;
			PjAGRnPKhK.Text = (string)HyIiODhcaxoGkUyLxiYB(52076);
			PjAGRnPKhK.UseVisualStyleBackColor = false;

			wukGmVTC9Z.AutoSize = true;
			wukGmVTC9Z.BackColor = oWPBTjhgJxU7ECo2rIcL();
			wukGmVTC9Z.Location = new System.Drawing.Point(8, 88);
			wukGmVTC9Z.Name = (string)HyIiODhcaxoGkUyLxiYB(52096);
			wukGmVTC9Z.Size = new System.Drawing.Size(81, 17);
			wukGmVTC9Z.TabIndex = 16;
			wukGmVTC9Z.Text = (string)HyIiODhcaxoGkUyLxiYB(50298);
			wukGmVTC9Z.UseVisualStyleBackColor = false;

			zQSGJ86mXd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			zQSGJ86mXd.BackgroundImage = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(52126));
			zQSGJ86mXd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			zQSGJ86mXd.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			zQSGJ86mXd.Location = new System.Drawing.Point(8, 8);
			zQSGJ86mXd.Name = (string)HyIiODhcaxoGkUyLxiYB(11328);
			zQSGJ86mXd.Panel1.Controls.Add(bB889vwZnV);
			zQSGJ86mXd.Panel2.Controls.Add(fnOGgyD3gF);
			zQSGJ86mXd.Size = new System.Drawing.Size(980, 544);
			zQSGJ86mXd.SplitterDistance = 151;
			zQSGJ86mXd.TabIndex = 17;

			fnOGgyD3gF.Dock = System.Windows.Forms.DockStyle.Fill;
			fnOGgyD3gF.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			fnOGgyD3gF.IsSplitterFixed = true;
			fnOGgyD3gF.Location = new System.Drawing.Point(0, 0);
			fnOGgyD3gF.Name = (string)HyIiODhcaxoGkUyLxiYB(15354);
			fnOGgyD3gF.Orientation = System.Windows.Forms.Orientation.Horizontal;
			fnOGgyD3gF.Panel1.BackColor = oWPBTjhgJxU7ECo2rIcL();
			fnOGgyD3gF.Panel1.Controls.Add(VQxG8cW4KA);
			fnOGgyD3gF.Panel1.Controls.Add(qiS8Q0yriW);
			fnOGgyD3gF.Panel1.Controls.Add(XmQ8golG9G);
			fnOGgyD3gF.Panel1.Controls.Add(qE18krKD0G);
			fnOGgyD3gF.Panel1.Controls.Add(wukGmVTC9Z);
			fnOGgyD3gF.Panel1.Controls.Add(Tu88Knk4dY);
			fnOGgyD3gF.Panel1.Controls.Add(ERTGFVVPC4);
			fnOGgyD3gF.Panel1.Controls.Add(tJy8MB1qYj);
			fnOGgyD3gF.Panel1.Controls.Add(PjAGRnPKhK);
			fnOGgyD3gF.Panel1.Controls.Add(f3n8JelQ2H);
			fnOGgyD3gF.Panel1.Controls.Add(ltW8BHKpDK);
			fnOGgyD3gF.Panel1.Controls.Add(Afj8nqNs1R);
			fnOGgyD3gF.Panel2.Controls.Add(eXaGYelud0);
			fnOGgyD3gF.Panel2.Controls.Add(rfnGZhwbBl);
			fnOGgyD3gF.Panel2.Controls.Add(z4A8saF2wp);
			fnOGgyD3gF.Size = new System.Drawing.Size(823, 542);
			fnOGgyD3gF.SplitterDistance = 126;
			fnOGgyD3gF.TabIndex = 0;

			VQxG8cW4KA.AutoSize = true;
			VQxG8cW4KA.Location = new System.Drawing.Point(88, 88);
			VQxG8cW4KA.Name = (string)HyIiODhcaxoGkUyLxiYB(52192);
			VQxG8cW4KA.Size = new System.Drawing.Size(77, 17);
			VQxG8cW4KA.TabIndex = 17;
			VQxG8cW4KA.Text = (string)HyIiODhcaxoGkUyLxiYB(44082);
			VQxG8cW4KA.UseVisualStyleBackColor = true;

			eXaGYelud0.AutoSize = true;
			eXaGYelud0.Font = new System.Drawing.Font((string)HyIiODhcaxoGkUyLxiYB(28602), 48f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, (byte)0);
			eXaGYelud0.Location = new System.Drawing.Point(120, 104);
			eXaGYelud0.Name = (string)HyIiODhcaxoGkUyLxiYB(52232);
			eXaGYelud0.Size = new System.Drawing.Size(494, 79);
			eXaGYelud0.TabIndex = 14;
			eXaGYelud0.Text = (string)HyIiODhcaxoGkUyLxiYB(51422);
			eXaGYelud0.Visible = false;

			rfnGZhwbBl.Location = new System.Drawing.Point(192, 48);
			rfnGZhwbBl.Name = (string)HyIiODhcaxoGkUyLxiYB(15030);
			rfnGZhwbBl.Size = new System.Drawing.Size(384, 41);
			rfnGZhwbBl.TabIndex = 6;
			rfnGZhwbBl.Visible = false;

			RPbFNYhV88DE1uo1SeXJ(eoMGaWY7DY, (SkinFramework.DefaultSkin)1);
			II3hsThVwBtCGUOHfJjE(eoMGaWY7DY, this);

			Jh7Gqa2GnE.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			Jh7Gqa2GnE.Location = new System.Drawing.Point(440, 560);
			Jh7Gqa2GnE.Name = (string)HyIiODhcaxoGkUyLxiYB(26398);
			Jh7Gqa2GnE.Size = new System.Drawing.Size(72, 24);
			Jh7Gqa2GnE.TabIndex = 18;
			Jh7Gqa2GnE.Text = (string)HyIiODhcaxoGkUyLxiYB(2082);
			Jh7Gqa2GnE.UseVisualStyleBackColor = true;
			Jh7Gqa2GnE.Click += new System.EventHandler(G4NTPrSejV);

			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = EZWpoghVMLWee26AnV98();
			this.BackgroundImage = (System.Drawing.Image)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(4364));
			this.ClientSize = new System.Drawing.Size(996, 590);
			this.Controls.Add(Jh7Gqa2GnE);
			this.Controls.Add(zQSGJ86mXd);
			this.Icon = (System.Drawing.Icon)resources.GetObject((string)HyIiODhcaxoGkUyLxiYB(1748));
			this.Name = (string)HyIiODhcaxoGkUyLxiYB(52254);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = (string)HyIiODhcaxoGkUyLxiYB(52284);
			Plort4hV9RjuBYVJoQ8o(this, new System.EventHandler(Dh3TEJpD35));

			z4A8saF2wp.Panel1.ResumeLayout(false);
			z4A8saF2wp.Panel2.ResumeLayout(false);
			z4A8saF2wp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)zdV8EUnrRb).EndInit();
			T2g8d1uI2w.ResumeLayout(false);
			WEJ8YjQfAN.ResumeLayout(false);
			J0C8oEAU92.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)rxj8AdpEYd).EndInit();
			OStGwaxViO.ResumeLayout(false);
			v5L8Zt5AeA.ResumeLayout(false);
			S1E8hjARh8.ResumeLayout(false);
			RTD8T50Kld.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)vu5GDklEev).EndInit();
			LYM88FCOpZ.ResumeLayout(false);
			LYM88FCOpZ.PerformLayout();
			qE18krKD0G.ResumeLayout(false);
			qE18krKD0G.PerformLayout();
			MEDGCcxBM1.ResumeLayout(false);
			MEDGCcxBM1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Ect8u4mF5a).EndInit();
			((System.ComponentModel.ISupportInitialize)ObE82wYcd9).EndInit();
			zQSGJ86mXd.Panel1.ResumeLayout(false);
			zQSGJ86mXd.Panel2.ResumeLayout(false);
			zQSGJ86mXd.ResumeLayout(false);
			fnOGgyD3gF.Panel1.ResumeLayout(false);
			fnOGgyD3gF.Panel1.PerformLayout();
			fnOGgyD3gF.Panel2.ResumeLayout(false);
			fnOGgyD3gF.Panel2.PerformLayout();
			fnOGgyD3gF.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
