/*
 * Lists the safe's movements for the picked dates, branch and user in a read-only grid. The
 * constructor seeds the filter with the signed-in user's branch, user 0 and today for both dates,
 * and adds footer sums. The query button's GetData then binds the table. The print, PDF and Excel
 * buttons work on the grid as it was last loaded.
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
    /// Günlük kasa raporu: every cash movement of the safe in a period (fonkGetSafeReport) with its
    /// branch and user, money in and out summed.
    /// </summary>
    public partial class FrmSafeReport : Form
    {
        public FrmSafeReport()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
            dateStartDate.DateTime = dateFinishDate.DateTime = DateTime.Now;
            // The sums recompute from whatever table GetData binds and use two decimals in the
            // current culture.
            gridViewSafeReport.Columns["Debt"].Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewSafeReport.Columns["Receivable"].Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
        }

        void GetData()
        {
            // Both dates pass with the time cut off, so a start and finish picked on the same day
            // both go as that day's midnight.
            DataTable dt = Repository.GetSafeReport(pnlBranchAndUser.SelectedUserID, pnlBranchAndUser.SelectedBranchID, UserInfo.CompanyID, dateStartDate.DateTime.Date, dateFinishDate.DateTime.Date);
            gridControlSafeReport.DataSource = dt;
            gridViewSafeReport.BestFitColumns();
            // Total is summed from the returned table although the grid shows no such column; the
            // empty filter string makes Compute cover every row.
            lblTotal.Text = "Kasa: " + dt.Compute("SUM(Total)", "").ToDouble().FormatC2();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // The title takes the picker dates at print time, not those of the last query.
            MyControls.Print(gridControlSafeReport, "GÜNLÜK KASA RAPORU " + dateStartDate.DateTime.ToShortDateString() + " - " + dateFinishDate.DateTime.ToShortDateString());
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlSafeReport);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlSafeReport);
        }
    }
}
