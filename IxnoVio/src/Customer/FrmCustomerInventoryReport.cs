/*
 * Lists a customer's product movements over a date range, shows Amount and Total sums, and prints
 * or exports the grid. GetData reads the customer panel and both date editors, runs on the Query
 * button, and also runs on Load when the caller passed a customer. On closing, the grid view is
 * handed to MyControls.SetGridColumsPath.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using LanveRo;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerInventoryReport : Form
    {
        /// <summary>
        /// Customer ID given by the caller; it is used only once, on Load.
        /// </summary>
        int customerID;

        /// <summary>
        /// A customerID of 0 opens the report with no customer picked.
        /// </summary>
        public FrmCustomerInventoryReport(int customerID)
        {
            InitializeComponent();
            this.customerID = customerID;
            gridViewInventory.Columns.AddVisible("TransactionDate", "İşlem Tarihi");
            gridViewInventory.Columns.AddVisible("InventoryCode", "Stok Kodu");
            gridViewInventory.Columns.AddVisible("Barcode", "Barkod");
            gridViewInventory.Columns.AddVisible("InventoryName", "Ürün Adı");
            // The sum is formatted with n2, so amounts of 1.5 and 2 are shown as 3.50 under the
            // current culture's separators.
            gridViewInventory.Columns.AddVisible("Amount", "Miktar").Summary.Add(SummaryItemType.Sum, "Amount", "{0:n2}");
            gridViewInventory.Columns.AddVisible("UnitDefinitionName", "Birim");
            gridViewInventory.Columns.AddVisible("UnitPrice", "Birim Fiyatı");
            gridViewInventory.Columns.AddVisible("KDV", "KDV");
            gridViewInventory.Columns.AddVisible("Total", "Toplam").Summary.Add(SummaryItemType.Sum, "Total", "{0:n2}");
            gridViewInventory.Columns.AddVisible("BranchName", "Şube");
            gridViewInventory.Columns.AddVisible("UserName", "Kullanıcı");
            MyControls.SetForm(this);
            // The default range runs from 1 January of the current year to the current moment.
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            DataTable dt = Repository.GetListCommerceDetail(dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime(), pnlCustomer.SelectedCustomerID.ToInt32(), UserInfo.CompanyID);
            // The query returns deleted documents' lines too, flagged by IsDeleted.
            foreach (DataRow row in dt.Select("IsDeleted = true"))
                dt.Rows.Remove(row);
            gridControlInventory.DataSource = dt;
            // Column widths are fitted after binding, so they match the loaded data.
            gridViewInventory.BestFitColumns();
        }

        private void FrmCustomerInventoryReport_Load(object sender, EventArgs e)
        {
            // With no customer passed, the grid stays empty until Query is pressed.
            if (customerID <= 0) return;
            // The panel is set before GetData, because GetData reads the customer from the panel.
            pnlCustomer.SelectedCustomerID = customerID;
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlInventory, "CARİ ÜRÜN RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlInventory);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlInventory);
        }

        private void FrmCustomerInventoryReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewInventory);
        }
    }
}
