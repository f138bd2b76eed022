/*
 * Shows a profit-and-loss report in a grid for a chosen branch, user and date range. The
 * constructor sets the filter defaults. Load and the query button both run GetData, which packs
 * the filters into an EProfitAndLoss for Repository.GetProfitAndLoss, binds the result and then
 * rearranges the columns to suit the radio choice. Print, PDF and Excel buttons hand the same grid
 * to MyControls helpers, and closing passes the grid view to MyControls.SetGridColumsPath.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    public partial class FrmProfitAndLoss : Form
    {
        public FrmProfitAndLoss()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            // The branch preselects its first user; the report starts with every user.
            pnlBranchAndUser.SelectedUserID = 0;
            // Start and finish both get the current date and time, so the first query on Load
            // covers a single day.
            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // "True" gives a row per product, "False" a row per sale with its customer and date.
            bool byInventory = radioGroupType.EditValue.ToBoolean();
            // Inventory receives the radio value as its raw text, "True" or "False", the same
            // value that set byInventory.
            gridControlProfitAndLoss.DataSource = Repository.GetProfitAndLoss(new EProfitAndLoss
            {
                Inventory = radioGroupType.EditValue.ToString(),
                StartDate = dateStartDate.EditValue.ToDateTime(),
                FinishDate = dateFinishDate.EditValue.ToDateTime(),
                BranchID = pnlBranchAndUser.SelectedBranchID,
                UserID = pnlBranchAndUser.SelectedUserID,
                CompanyID = UserInfo.CompanyID
            });
            // A VisibleIndex of -1 hides the column. In product mode only Ürün is shown up front.
            // In sale mode Cari and Tarih both take index 0, and the later call puts Tarih first.
            gridViewProfitAndLoss.Columns["Ürün"].VisibleIndex = byInventory ? 0 : -1;
            gridViewProfitAndLoss.Columns["Cari"].VisibleIndex = byInventory ? -1 : 0;
            gridViewProfitAndLoss.Columns["Tarih"].VisibleIndex = byInventory ? -1 : 0;
            // Widths are refit after each rebind, because the visible columns and their contents
            // change with the mode.
            gridViewProfitAndLoss.BestFitColumns();
        }

        private void FrmProfitAndLoss_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void FrmProfitAndLoss_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewProfitAndLoss);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlProfitAndLoss, "KAR-ZARAR RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlProfitAndLoss);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlProfitAndLoss);
        }
    }
}
