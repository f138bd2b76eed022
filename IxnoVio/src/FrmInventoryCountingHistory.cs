/*
 * Reports stock counts for the company: live stock against the counted amount, with the difference
 * and the amount for each product. The rows are filtered by branch, by user and, when the checkbox
 * is ticked, by a range of count dates. The constructor sets the defaults: the user's branch,
 * every user, today for both dates, and the date filter turned on. Load and the query button both
 * run GetData, which passes every filter to Repository.GetStockStateHistory and then fits the
 * columns. When the form closes, the grid view is handed to MyControls.SetGridColumsPath.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio
{
    public partial class FrmInventoryCountingHistory : Form
    {
        public FrmInventoryCountingHistory()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // This must come before the user is reset below, or the branch change would replace
            // that reset.
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            // The branch preselects its first user; the report starts with every user.
            pnlBranchAndUser.SelectedUserID = 0;
            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
            // The first load therefore shows only counts dated today.
            checkDate.Checked = true;
        }

        void GetData()
        {
            gridControlCountingHistory.DataSource = Repository.GetStockStateHistory(UserInfo.CompanyID, pnlBranchAndUser.SelectedBranchID, pnlBranchAndUser.SelectedUserID,
                checkDate.Checked, dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            // Widths are fitted after binding, so they match the rows just loaded.
            gridViewCountingHistory.BestFitColumns();
        }

        private void FrmInventoryCountingHistory_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void FrmInventoryCountingHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewCountingHistory);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // Printing and export use the rows already in the grid and do not query again.
            MyControls.Print(gridControlCountingHistory, "STOK SAYIM RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCountingHistory);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCountingHistory);
        }
    }
}
