/*
 * Shows customer balances split into age bands from 0-30 to 151+ days, filtered by customer,
 * group, branch and user. Each query builds a filter ECustomer from the controls and passes it to
 * Repository.GetCustomerAgingReport, and the returned rows feed the grid. The Load event and the
 * query button both call GetData. Print and the two exports take the grid, and closing the form
 * passes the grid view to MyControls.SetGridColumsPath.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmAgingReport : Form
    {
        public FrmAgingReport()
        {
            InitializeComponent();
            // Columns are added in code, so each field name must match a property of the report
            // rows.
            gridViewAging.Columns.AddVisible("CustomerCode", "Cari Kodu");
            gridViewAging.Columns.AddVisible("Name", "Adı");
            gridViewAging.Columns.AddVisible("SurName", "Soyadı");
            gridViewAging.Columns.AddVisible("Limit", "Limit");
            gridViewAging.Columns.AddVisible("RememberDay", "Vade Günü");
            // The balance and each age band get a column sum, shown with two decimals and group
            // separators; for example, 1234.5 is shown as 1,234.50 in an English culture.
            gridViewAging.Columns.AddVisible("Balance", "Bakiye").Summary.Add(SummaryItemType.Sum, "Balance", "{0:n2}");
            gridViewAging.Columns.AddVisible("ExpiryBalance0_30", "0-30 Gün").Summary.Add(SummaryItemType.Sum, "ExpiryBalance0_30", "{0:n2}");
            gridViewAging.Columns.AddVisible("ExpiryBalance31_60", "31-60 Gün").Summary.Add(SummaryItemType.Sum, "ExpiryBalance31_60", "{0:n2}");
            gridViewAging.Columns.AddVisible("ExpiryBalance61_90", "61-90 Gün").Summary.Add(SummaryItemType.Sum, "ExpiryBalance61_90", "{0:n2}");
            gridViewAging.Columns.AddVisible("ExpiryBalance91_120", "91-120 Gün").Summary.Add(SummaryItemType.Sum, "ExpiryBalance91_120", "{0:n2}");
            gridViewAging.Columns.AddVisible("ExpiryBalance121_150", "121-150 Gün").Summary.Add(SummaryItemType.Sum, "ExpiryBalance121_150", "{0:n2}");
            gridViewAging.Columns.AddVisible("ExpiryBalance151_Up", "151+ Gün").Summary.Add(SummaryItemType.Sum, "ExpiryBalance151_Up", "{0:n2}");
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpCustomerGroup(lookUpCustomerGroup);
            // 0 in every filter means all; the report starts with the user's branch.
            lookUpCustomerGroup.EditValue = 0;
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
        }

        void GetData()
        {
            // This ECustomer only carries the filter. The constructor's defaults leave the group
            // and user at 0, and CompanyID always comes from the logged-in user.
            gridControlAging.DataSource = Repository.GetCustomerAgingReport(new ECustomer
            {
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                GroupID = lookUpCustomerGroup.EditValue.ToInt32(),
                UserID = pnlBranchAndUser.SelectedUserID,
                BranchID = pnlBranchAndUser.SelectedBranchID,
                CompanyID = UserInfo.CompanyID
            });
            // Columns are refitted after every load so their widths follow the new data.
            gridViewAging.BestFitColumns();
        }

        private void FrmAgingReport_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlAging, "YAŞLANDIRMA RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlAging);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlAging);
        }

        private void FrmAgingReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewAging);
        }
    }
}
