/*
 * Ranks customers by sales or purchases for a branch, user and date range, showing transaction
 * counts, subtotals and totals with column sums. GetData sends the filters to
 * Repository.GetMostSoldCustomer and binds the result to the grid. It runs when the form loads and
 * on each query click, while print, PDF and Excel act on whatever rows the grid holds.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;

namespace IxnoVio.Customer
{
    public partial class FrmMostSoldCustomer : Form
    {
        public FrmMostSoldCustomer()
        {
            InitializeComponent();
            gridViewMostSold.Columns.AddVisible("CustomerCode", "Cari Kodu");
            gridViewMostSold.Columns.AddVisible("Customer", "Cari");
            gridViewMostSold.Columns.AddVisible("CommerceCount", "İşlem Sayısı").Summary.Add(SummaryItemType.Sum, "CommerceCount", "{0}");
            gridViewMostSold.Columns.AddVisible("SubTotal", "Ara Toplam").Summary.Add(SummaryItemType.Sum, "SubTotal", "{0:n2}");
            gridViewMostSold.Columns.AddVisible("Total", "Toplam").Summary.Add(SummaryItemType.Sum, "Total", "{0:n2}");
            MyControls.SetForm(this);
            // Filters default to the logged-in user's branch, a user ID of 0, and a range from 1
            // January of the current year to now.
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // 1 ranks the customers sold to, 2 the suppliers bought from.
            gridControlMostSold.DataSource = Repository.GetMostSoldCustomer(UserInfo.CompanyID, radioGroupType.EditValue.ToInt32(), pnlBranchAndUser.SelectedBranchID, pnlBranchAndUser.SelectedUserID,
                dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            // Column widths are refitted after each new data source so they match the rows just
            // loaded.
            gridViewMostSold.BestFitColumns();
        }

        private void FrmMostSoldCustomer_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            // SelectedIndex counts from 0, so index 1 is the second radio item (value 2,
            // purchases) and picks the purchase title; any other index prints the sales title.
            MyControls.Print(gridControlMostSold, radioGroupType.SelectedIndex == 1 ? "EN ÇOK ALIŞ YAPILAN CARİLER" : "EN ÇOK SATIŞ YAPILAN CARİLER");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlMostSold);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlMostSold);
        }

        private void FrmMostSoldCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewMostSold);
        }
    }
}
