/*
 * Fills one day's safe grid from Repository.GetSafe and labels it with the balance carried in, the
 * day's net and their sum. The constructor sets the filters to the user's branch, all users and
 * today, adds footer sums to the two derived columns and queries once. The query button reruns
 * GetData. Print passes the same branch, user and day to FrmSafeTotals.PrintDaySafe, and the
 * exports take the grid as shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;

namespace IxnoVio.Safe
{
    /// <summary>
    /// Günlük kasa: the cash that went in and out of the safe on one day (fonkGetSafe) for a branch/user and
    /// a currency, with the balance carried over from the days before. Print gives the day-end slip.
    /// </summary>
    public partial class FrmSafe : Form
    {
        public FrmSafe()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpPriceCurrency(lookUpCurrency);
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
            dateDay.DateTime = DateTime.Now;
            gridViewSafe.Columns["MoneyIn"].Summary.Add(SummaryItemType.Sum, "MoneyIn", "{0:n2}");
            gridViewSafe.Columns["MoneyOut"].Summary.Add(SummaryItemType.Sum, "MoneyOut", "{0:n2}");
            GetData();
        }

        DataTable GetSafe(DateTime start, DateTime finish)
        {
            return Repository.GetSafe(UserInfo.CompanyID, pnlBranchAndUser.SelectedBranchID, pnlBranchAndUser.SelectedUserID, lookUpCurrency.EditValue.ToInt32(), start, finish);
        }

        void GetData()
        {
            DateTime day = dateDay.DateTime.Date;
            // The carried balance sums every row from 1 Jan 1900 up to the previous day, e.g. for
            // 10 Mar the range ends on 9 Mar.
            double carried = GetSafe(new DateTime(1900, 1, 1), day.AddDays(-1)).Compute("SUM(Total)", "").ToDouble();
            DataTable dt = GetSafe(day, day);
            // Expression columns split the signed Total: 250 shows 250 under MoneyIn and 0 under
            // MoneyOut, while -80 shows 0 and 80. The constructor's footer sums total these
            // columns.
            dt.Columns.Add("MoneyIn", typeof(double), "IIF(Total > 0, Total, 0)");
            dt.Columns.Add("MoneyOut", typeof(double), "IIF(Total < 0, -Total, 0)");
            gridControlSafe.DataSource = dt;
            gridViewSafe.BestFitColumns();
            double total = dt.Compute("SUM(Total)", "").ToDouble();
            int currencyID = lookUpCurrency.EditValue.ToInt32();
            // Kasa is the carried balance plus the day's net, e.g. 1,000 carried and -200 on the
            // day gives 800.
            lblTotal.Text = "Devreden: " + carried.FormatC2(currencyID) + "   Günün Farkı: " + total.FormatC2(currencyID) + "   Kasa: " + (carried + total).FormatC2(currencyID);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            DateTime day = dateDay.DateTime.Date;
            FrmSafeTotals.PrintDaySafe(pnlBranchAndUser.SelectedUserID, pnlBranchAndUser.SelectedBranchID, day, day);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlSafe);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlSafe);
        }
    }
}
