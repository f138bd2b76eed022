/*
 * Lists customers with no transactions in a date range, filtered by plasiyer and customer group,
 * with a customer count and a balance sum. GetData passes the filters to
 * Repository.GetNotProcessCustomer and binds the rows to the grid. It runs on load and on each
 * query click, and print and export use the grid's current rows.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;

namespace IxnoVio.Customer
{
    public partial class FrmNotProcessCustomer : Form
    {
        public FrmNotProcessCustomer()
        {
            InitializeComponent();
            gridViewCustomer.Columns.AddVisible("CustomerCode", "Cari Kodu");
            gridViewCustomer.Columns.AddVisible("Customer", "Cari").Summary.Add(SummaryItemType.Count, "Customer", "{0} Cari");
            gridViewCustomer.Columns.AddVisible("GroupName", "Grup");
            gridViewCustomer.Columns.AddVisible("Balance", "Bakiye").Summary.Add(SummaryItemType.Sum, "Balance", "{0:n2}");
            gridViewCustomer.Columns.AddVisible("Limit", "Limit");
            gridViewCustomer.Columns.AddVisible("LastTransactionDate", "Son İşlem Tarihi");
            gridViewCustomer.Columns.AddVisible("CreatedDate", "Kayıt Tarihi");
            MyControls.SetForm(this);
            // Both lookups are filled before their value is set to 0, and GetData passes that 0 on
            // as the plasiyer and group IDs until the user picks another entry.
            LookUpEdits.FillLookUpUser(lookUpPlasiyer);
            LookUpEdits.FillLookUpCustomerGroup(lookUpCustomerGroup);
            lookUpPlasiyer.EditValue = 0;
            lookUpCustomerGroup.EditValue = 0;
            // The default range runs one month back to now. AddMonths clamps to the shorter month,
            // so opening on 31 March starts the range on the last day of February.
            dateStartDate.EditValue = DateTime.Now.AddMonths(-1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            gridControlCustomer.DataSource = Repository.GetNotProcessCustomer(UserInfo.CompanyID, lookUpPlasiyer.EditValue.ToInt32(), lookUpCustomerGroup.EditValue.ToInt32(),
                dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime());
            // Column widths are refitted after every bind so they match the new rows.
            gridViewCustomer.BestFitColumns();
        }

        private void FrmNotProcessCustomer_Load(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlCustomer, "İŞLEM GÖRMEYEN CARİLER");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCustomer);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCustomer);
        }

        private void FrmNotProcessCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewCustomer);
        }
    }
}
