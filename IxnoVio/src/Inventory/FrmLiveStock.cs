/*
 * Shows a live stock report for the filters on the form. The constructor sets the filter defaults,
 * and GetData reads every filter into one request and binds the rows it gets back to the grid.
 * GetData runs when the form loads and again on each query click. Print and the PDF and Excel
 * exports work on the grid as it stands, and on closing the grid view is passed to
 * MyControls.SetGridColumsPath.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Inventory
{
    public partial class FrmLiveStock : Form
    {
        public FrmLiveStock()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            // The lookup is filled first, then cleared, so it opens with no category chosen.
            LookUpEdits.FillLookUpInventoryCategory(lookUpCategory);
            // The category is only a filter: no choice means every category.
            lookUpCategory.EditValue = null;
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            // The branch preselects its first user; the report starts with every user.
            pnlBranchAndUser.SelectedUserID = 0;
            // Both ends of the period start on today, which only matter once the date box is
            // checked.
            dateFinishDate.EditValue = dateStartDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // Without the date box every movement counts; with it only those of the period.
            gridControlLiveStock.DataSource = Repository.GetLiveStock(new ELiveStockRequest
            {
                CompanyID = UserInfo.CompanyID,
                BranchID = pnlBranchAndUser.SelectedBranchID,
                UserID = pnlBranchAndUser.SelectedUserID,
                CategoryID = lookUpCategory.EditValue.ToInt32(),
                Barcode = txtBarcode.Text.Trim(),
                IsDate = checkDate.Checked,
                DateStart = dateStartDate.EditValue.ToDateTime(),
                DateFinish = dateFinishDate.EditValue.ToDateTime()
            });
            // Column widths are fitted again after each new binding, so they follow the data just
            // read.
            gridViewLiveStock.BestFitColumns();
        }

        private void FrmLiveStock_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void FrmLiveStock_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewLiveStock);
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlLiveStock, "CANLI STOK RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlLiveStock);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlLiveStock);
        }
    }
}
