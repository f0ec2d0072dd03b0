using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SQLite;
using BrightIdeasSoftware;

namespace CDRDataAnalysis
{
    public partial class Form1 : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GroupByTower()
        {
            wdYP2OhMmBdam8KPVL1d(GIfpc0fTuU);

            if (oSUvBfR6xe == null)
                return;

            DataColumnCollection dcc = oSUvBfR6xe.Columns;
            int TotalColumns = dcc.Count;

            for (int index = 0; index < TotalColumns; index++)
            {
                BrightIdeasSoftware.OLVColumn c = new BrightIdeasSoftware.OLVColumn();

                if (dcc[index].ColumnName == AAZtrXh6Csw6sZEfUgMn(20616))
                    IOL9DehMwbsmP3ywysII(c, 40);
                else if (dcc[index].ColumnName == AAZtrXh6Csw6sZEfUgMn(43270))
                    IOL9DehMwbsmP3ywysII(c, 120);
                else
                    IOL9DehMwbsmP3ywysII(c, 200);

                KgGSDLhMTTtdGREQVoJU(c, dcc[index].ColumnName);
                jnThcThMMrMDfHidp2ry(c, dcc[index].ColumnName);
                XxE271hMJadgnpBi5FNu(c, true);

                System.Drawing.Color headerColor = EJlR34hMvYSBlkDKMX3n(100, 150, 75);
                YB0EPUhMO1tC0lvQVLK4(c, headerColor);

                VMl4LAhMErDf34TdHygh(dhhEHYhMa9xnj1i6ZAL1(GIfpc0fTuU), c);
            }

            rMgPh1hMKPWAAFxD7PCw(GIfpc0fTuU, jpH1VKhwD2b4eL4SUQOY(oSUvBfR6xe));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GroupByNumber()
        {
            wdYP2OhMmBdam8KPVL1d(dHppHeIaq8);

            if (EDPvMMmY5h == null)
                return;

            DataColumnCollection dcc = EDPvMMmY5h.Columns;
            int TotalColumns = dcc.Count;

            for (int index = 0; index < TotalColumns; index++)
            {
                BrightIdeasSoftware.OLVColumn c = new BrightIdeasSoftware.OLVColumn();

                if (dcc[index].ColumnName == AAZtrXh6Csw6sZEfUgMn(20616))
                    IOL9DehMwbsmP3ywysII(c, 40);
                else if (dcc[index].ColumnName == AAZtrXh6Csw6sZEfUgMn(20600))
                    IOL9DehMwbsmP3ywysII(c, 80);
                else
                    IOL9DehMwbsmP3ywysII(c, 200);

                KgGSDLhMTTtdGREQVoJU(c, dcc[index].ColumnName);
                jnThcThMMrMDfHidp2ry(c, dcc[index].ColumnName);
                XxE271hMJadgnpBi5FNu(c, true);

                System.Drawing.Color headerColor = EJlR34hMvYSBlkDKMX3n(100, 150, 75);
                YB0EPUhMO1tC0lvQVLK4(c, headerColor);

                VMl4LAhMErDf34TdHygh(dhhEHYhMa9xnj1i6ZAL1(dHppHeIaq8), c);
            }

            rMgPh1hMKPWAAFxD7PCw(dHppHeIaq8, jpH1VKhwD2b4eL4SUQOY(EDPvMMmY5h));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void TimedFilter(BrightIdeasSoftware.ObjectListView olv, string txt, int matchKind)
        {
            BrightIdeasSoftware.TextMatchFilter filter = null;
            if (!L3HtrkhMzPDRC7676UAd(txt))
            {
                switch (matchKind)
                {
                    default:
                    case 0:
                        filter = hs7o7WhafB04rv549eUY(olv, new string[] { txt });
                        break;
                    case 1:
                        filter = (BrightIdeasSoftware.TextMatchFilter)Pfro7hhahPkhfsDm24WM(olv, new string[] { txt });
                        break;
                    case 2:
                        filter = LoDa6jhardweIoEfcXht(olv, new string[] { txt });
                        break;
                }
            }

            if (D954mWhaYBuoBT8Or0cc(olv) == null)
                Hu8nQvhaRlofvS4CrYW0(olv, new BrightIdeasSoftware.HighlightTextRenderer(filter));

            Stopwatch sw = new Stopwatch();
            sw.Start();
            kKESNNhakYXuldu5mm5V(olv, filter);
            sw.Stop();

            IList viewableObjects = GOm0BChac9RAx4rNovVw(olv) as IList;
            if (viewableObjects == null)
                USGc6Jh68TuovdYfca1M(oPdp0Uj8qr, iskCQlhapttMIldU1MgV(AAZtrXh6Csw6sZEfUgMn(2554), WlPisHha4QquRIV87viW(sw)));
            else
                USGc6Jh68TuovdYfca1M(oPdp0Uj8qr, EPQq66ha5qbNwrs9PCXo(AAZtrXh6Csw6sZEfUgMn(2592), qmFKR4haST0OOw4dsw5r(viewableObjects), Hn7Xy1haV2QiE62eNsxu(jOu65nhag5wFwyp49M3l(olv)), WlPisHha4QquRIV87viW(sw)));
        }

        private void opeenNetInfoMaxtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!LCheckStatus())
                return;

            if (Q6avxe6H5k == "" || Q6avxe6H5k == null)
            {
                yUC9pDhMLXe2bV7jCP7Y(AAZtrXh6Csw6sZEfUgMn(70986), AAZtrXh6Csw6sZEfUgMn(3078));
                return;
            }

            if (!lpnsPDhTh05O7Kimb40n(pUuvQplnAN, ""))
            {
                yUC9pDhMLXe2bV7jCP7Y(AAZtrXh6Csw6sZEfUgMn(71110), AAZtrXh6Csw6sZEfUgMn(28990));
                return;
            }

            try
            {
                if (tBav7ln7ZE == null)
                {
                    ort7CUhN45paZOWpxX5W(this, false);

                    tBav7ln7ZE = new MaxCallReport();
                    EInonbhM2cWQqtfQLKgB(tBav7ln7ZE, this);

                    dHdnhOhaFYonmSNccTOL(tBav7ln7ZE, DadvisfotM);
                    tBav7ln7ZE.Text = AAZtrXh6Csw6sZEfUgMn(12752);
                    QYTHe5ha8LHsepMjxK0i(tBav7ln7ZE, WURvtmU2Yq);
                    XSlRvShawQnwkQxVANUv(tBav7ln7ZE, VoSvWOZeQG);
                    tBav7ln7ZE.OpenCaseTableList = QSD0UJFnIC;
                    WZelTKhaNV91qn1euDYB(tBav7ln7ZE, BLGvLtBYfe);
                    oHjyLyhaT0T60yfhJxvR(tBav7ln7ZE, DBkVSIhMk6f5OiSwMELC(atIYyxhM3FMcaSvs0IQs(w7bpWHOGf6)));

                    sEEu4uhMWoEA7Gd9IPJZ(tBav7ln7ZE, FormStartPosition.CenterScreen);
                    tBav7ln7ZE.FormClosed += new FormClosedEventHandler(FZM6j3x9bV);//for knowing when the form has been closed

                    PLVg1rhN834Djq9TCUP7(tBav7ln7ZE);
                }
            }
            catch (Exception ex)
            {
                tBav7ln7ZE = null;
                ort7CUhN45paZOWpxX5W(this, true);
                yUC9pDhMLXe2bV7jCP7Y(ex.Message, Text);
            }
        }

        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LCheckStatus())
            {
                if (prNvHIm9rP == null)
                {
                    ort7CUhN45paZOWpxX5W(this, false);

                    prNvHIm9rP = new Users();

                    EInonbhM2cWQqtfQLKgB(prNvHIm9rP, this);

                    sEEu4uhMWoEA7Gd9IPJZ(prNvHIm9rP, FormStartPosition.CenterScreen);
                    prNvHIm9rP.FormClosed += new FormClosedEventHandler(Bbr6ddATcO);

                    PLVg1rhN834Djq9TCUP7(prNvHIm9rP);
                }
            }
        }

        private void toolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LCheckStatus())
            {
                if (ISSv1Bh1BU == null)
                {
                    ort7CUhN45paZOWpxX5W(this, false);

                    ISSv1Bh1BU = new Tools();

                    EInonbhM2cWQqtfQLKgB(ISSv1Bh1BU, this);

                    sEEu4uhMWoEA7Gd9IPJZ(ISSv1Bh1BU, FormStartPosition.CenterScreen);
                    ISSv1Bh1BU.FormClosed += new FormClosedEventHandler(Mvc6epeVml);

                    PLVg1rhN834Djq9TCUP7(ISSv1Bh1BU);
                }
            }
        }

        private void MainTabPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabPage myTabPage = atIYyxhM3FMcaSvs0IQs(w7bpWHOGf6);

            if (myTabPage != null && lpnsPDhTh05O7Kimb40n(DBkVSIhMk6f5OiSwMELC(myTabPage), ""))
            {
                foreach (tabslist DataReturns in tCd0R0ERhl)
                {
                    if (pOCjE2hMXgkoAPiZh7l8(DataReturns) == myTabPage.Name)
                    {
                        Q1JveAx8lI = (BrightIdeasSoftware.FastObjectListView)S5ft7chMbJLjSY8o94Bg(DataReturns);
                        I8XvbJVFRA = (System.Data.DataTable)EYdYlFhMoLk4GTPuw3Mo(DataReturns);
                        EDPvMMmY5h = (System.Data.DataTable)UawlHhhMitmhq0y8h7je(DataReturns);
                        pUuvQplnAN = (string)FNteyyhMxNoAAKDUfnhS(DataReturns);
                        FwgvhpOpCu = (string)WVm6AxhMBqKhr9Mvy9mo(DataReturns);
                        Gko0rdm2cH = (System.Data.DataTable)mDpPe1hMjxRnt9GduF8m(DataReturns);
                        oSUvBfR6xe = (System.Data.DataTable)V3qiB4hMQqqGsDCsc4xJ(DataReturns);
                        TaKvjVF7xp = (string)WYemZ1hMqiTlELkZ5ISS(DataReturns);
                        fxhv9KbHGC = (System.Data.DataTable)Nc3Nq2hMDGA2MN2Hoksp(DataReturns);
                        pn1vdAsxgV = (string)bjSj2RhMuyiR7lKbl3YK(DataReturns);
                        break;
                    }
                }
            }

            if (gFKFQohMeo7ttieYe0Wh(w7bpWHOGf6) > 0)
            {
                GroupByNumber();

                GroupByTower();

                GroupByIMEI();

                GroupByDuration();
            }
            else
            {
                wdYP2OhMmBdam8KPVL1d(gNBpzOMcHD);

                wdYP2OhMmBdam8KPVL1d(dHppHeIaq8);

                wdYP2OhMmBdam8KPVL1d(kUjp1REZ2e);

                wdYP2OhMmBdam8KPVL1d(GIfpc0fTuU);
            }
        }
    }
}
