/*
 * Lists customer account movements from Repository.GetCustomerCollectionAndPaymentReport, filtered
 * by branch, user, date range, customer group, customer, deleted records, and record date versus
 * promise date. The three fields fix which report a window is. isTakeAndOver switches the query,
 * and entity names the window and, for that query, keeps only its own rows. The constructor sets
 * the filter defaults. Load applies a preset customer and runs the first query, and both the query
 * button and the delete menu query again.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using IxnoVio.Helper;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerPaymentCollectionReport : Form
    {
        /// <summary>
        /// A positive value preselects that customer in Load; 0 leaves the customer filter free.
        /// </summary>
        int customerID;
        bool isTakeAndOver;
        EnumEntity entity;

        /// <summary>
        /// Collections and payments, or with isTakeAndOver the account rows of the entity given:
        /// transfers (Devir) or receivable/debt receipts.
        /// </summary>
        public FrmCustomerPaymentCollectionReport(int customerID, bool isTakeAndOver, EnumEntity entity)
        {
            InitializeComponent();
            this.customerID = customerID;
            this.isTakeAndOver = isTakeAndOver;
            this.entity = entity;
            // Each of the three reports is a window of its own, so MyControls.OpenForm tells them apart.
            Name += (int)entity;
            // The title comes from the entity table. If no entity matches, the null-conditional
            // yields null and the title is just " Raporu".
            Text = EEntity.GetEntity().FirstOrDefault(u => u.EntityID == (int)entity)?.EntityName + " Raporu";
            gridViewCollection.Columns.AddVisible("RecordDate", "Kayıt Tarihi");
            gridViewCollection.Columns.AddVisible("PromiseDate", "Vade Tarihi");
            gridViewCollection.Columns.AddVisible("CustomerCode", "Cari Kodu");
            gridViewCollection.Columns.AddVisible("CustomerName", "Adı");
            gridViewCollection.Columns.AddVisible("CustomerSurName", "Soyadı");
            gridViewCollection.Columns.AddVisible("CustomerAccountTrans1Name", "Ödeme Tipi");
            gridViewCollection.Columns.AddVisible("CustomerAccountTrans2Name", "İşlem Türü");
            gridViewCollection.Columns.AddVisible("Debt", "Borç").Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewCollection.Columns.AddVisible("Receivable", "Alacak").Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            gridViewCollection.Columns.AddVisible("CurrencyName", "Para Birimi");
            gridViewCollection.Columns.AddVisible("LocationName", "Lokasyon");
            gridViewCollection.Columns.AddVisible("DocumentNo", "Belge No");
            gridViewCollection.Columns.AddVisible("Description", "Açıklama");
            MyControls.SetForm(this);
            LookUpEdits.FillLookUpCustomerGroup(lookUpCustomerGroup);
            // Group 0 and user 0 below are the starting filter values sent to the query until the
            // user picks others.
            lookUpCustomerGroup.EditValue = 0;
            pnlBranchAndUser.SelectedBranchID = UserInfo.BranchID;
            pnlBranchAndUser.SelectedUserID = 0;
            // Defaults to the current year so far. For example, on a day in March the range runs
            // from 1 January to the current moment, time of day included.
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // Arguments are positional and must follow the repository's parameter order; the
            // promise-date choice travels as the char '1' or '0'. The filter below gets its rows
            // from dt.Select, which returns an array, so removing those rows inside the loop does
            // not disturb the iteration. For entity 5, any row whose
            // CustomerAccountTransaction2EntityID is not 5 is dropped.
            DataTable dt = Repository.GetCustomerCollectionAndPaymentReport(UserInfo.CompanyID, pnlBranchAndUser.SelectedBranchID, pnlBranchAndUser.SelectedUserID,
                dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime(), checkDeleted.Checked, lookUpCustomerGroup.EditValue.ToInt32(),
                checkPromiseDate.Checked ? '1' : '0', pnlCustomer.SelectedCustomerID.ToInt32(), isTakeAndOver);
            // The transfer query returns transfers and receipts together; each report keeps its own.
            if (isTakeAndOver)
                foreach (DataRow row in dt.Select("CustomerAccountTransaction2EntityID <> " + (int)entity))
                    dt.Rows.Remove(row);
            gridControlCollection.DataSource = dt;
            // Column widths are refit after each bind so they match the new data.
            gridViewCollection.BestFitColumns();
        }

        private void FrmCustomerPaymentCollectionReport_Load(object sender, EventArgs e)
        {
            // The preset is applied before the first GetData, so the opening query is already
            // limited to that customer.
            if (customerID > 0) pnlCustomer.SelectedCustomerID = customerID;
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlCollection, Text.ToUpper());
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCollection);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCollection);
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewCollection.GetFocusedDataRow();
            // Nothing is deleted when no row is focused or when the grid is showing already
            // deleted records.
            if (row == null || checkDeleted.Checked) return;
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuSilme)) return;
            if (MyMessageBox.MyMboxConfirm("İşlemi Silmek İstiyor Musunuz?") != DialogResult.Yes) return;

            // The row is identified by its CustomerAccountID column, which is not among the grid
            // columns added in the constructor but must come back from the query.
            BussinessManager.SetDeleteCustomerAccount(row["CustomerAccountID"].ToInt32(), UserInfo.UserID, UserInfo.CompanyID);
            GetData();
        }

        private void FrmCustomerPaymentCollectionReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            MyControls.SetGridColumsPath(gridViewCollection);
        }
    }
}
