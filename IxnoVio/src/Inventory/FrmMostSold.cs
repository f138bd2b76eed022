/*
 * Shows a ranked product report for one company, branch and user, and a date range in a grid. The
 * defaults are the current branch, all users and the last month. GetData fills the grid on load
 * and on each query click. Print, PDF and Excel act on whatever the last query left in the grid,
 * and closing passes the view to MyControls.SetGridColumsPath.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;

namespace IxnoVio.Inventory
{
    public partial class FrmMostSold : Form
    {
        public FrmMostSold()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            // The branch preselects its first user; the report starts with every user.
            pnlBranchAndUser.SelectedUserID = 0;
            // The range runs from one month back to now, both with the current time of day, e.g.
            // opened on 15 Mar at 10:30 it spans 15 Feb 10:30 to 15 Mar 10:30.
            dateStartDate.EditValue = DateTime.Now.AddMonths(-1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // Type 1 ranks the sales (returns deducted), 2 the purchases.
            gridControlMostSold.DataSource = Repository.GetMostSold(UserInfo.CompanyID, radioGroupType.EditValue.ToInt32(), pnlBranchAndUser.SelectedBranchID,
                pnlBranchAndUser.SelectedUserID, dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            // Column widths are refitted after every rebind, so they follow the rows just loaded.
            gridViewMostSold.BestFitColumns();
        }

        private void FrmMostSold_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void FrmMostSold_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewMostSold);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlMostSold, "EN ÇOK SATILAN/ALINAN ÜRÜNLER");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlMostSold);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlMostSold);
        }
    }
}
