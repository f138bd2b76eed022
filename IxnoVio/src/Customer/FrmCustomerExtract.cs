/*
 * Shows a customer's account statement between two dates and lets the user print it, export it to
 * PDF or Excel, or delete rows. The constructor builds the grid columns and sets the range from
 * the start of the current year to now. Load runs the query only when the form was opened with a
 * customer. GetData refreshes listExtract, which both the grid and the printout use; print and
 * delete call it again so they work on current data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using IxnoVio.Helper;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerExtract : Form
    {
        /// <summary>
        /// The customer to preselect on Load; 0 or less selects none.
        /// </summary>
        int customerID;
        /// <summary>
        /// Holds the last query result. It starts empty, so the print totals work even before the
        /// first query.
        /// </summary>
        List<ECustomerExtra> listExtract = new List<ECustomerExtra>();

        /// <summary>
        /// A customerID of 0 opens the statement with no customer picked.
        /// </summary>
        public FrmCustomerExtract(int customerID)
        {
            InitializeComponent();
            this.customerID = customerID;
            gridViewExtract.Columns.AddVisible("TransactionDate", "İşlem Tarihi");
            gridViewExtract.Columns.AddVisible("TransactionName", "İşlem Türü");
            gridViewExtract.Columns.AddVisible("DocumentNo", "Belge No");
            gridViewExtract.Columns.AddVisible("Detail", "Açıklama");
            gridViewExtract.Columns.AddVisible("Debt", "Borç").Summary.Add(SummaryItemType.Sum, "Debt", "{0:n2}");
            gridViewExtract.Columns.AddVisible("Receivable", "Alacak").Summary.Add(SummaryItemType.Sum, "Receivable", "{0:n2}");
            gridViewExtract.Columns.AddVisible("Balance", "Bakiye");
            gridViewExtract.Columns.AddVisible("Location", "Lokasyon");
            gridViewExtract.Columns.AddVisible("UserName", "Kullanıcı");
            MyControls.SetForm(this);
            dateStartDate.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dateFinishDate.EditValue = DateTime.Now;
        }

        void GetData()
        {
            // The product lines are read only when the detailed print is ticked; the grid shows the
            // account rows either way.
            listExtract = Repository.GetListCustomerExtract(checkDetail.Checked, dateStartDate.EditValue.ToDateTime(), dateFinishDate.EditValue.ToDateTime(), pnlCustomer.SelectedCustomerID.ToInt32());
            // The list is both the grid's source and the print input, so the two always match
            // after a query.
            gridControlExtract.DataSource = listExtract;
            gridViewExtract.BestFitColumns();
        }

        private void FrmCustomerExtract_Load(object sender, EventArgs e)
        {
            // With no customer given, nothing loads until the user picks one and queries.
            if (customerID <= 0) return;
            pnlCustomer.SelectedCustomerID = customerID;
            GetData();
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            if (pnlCustomer.Customer == null)
            {
                MyMessageBox.MyMboxWarning("Lütfen Cari Seçiniz");
                return;
            }
            GetData();
            // The query is reloaded first, so the printout and its Debt and Receivable totals
            // follow the current dates, customer and detail box.
            PrintHelper.PrintPreviewCustomerExtract(pnlCustomer.Customer, listExtract, listExtract.Sum(i => i.Debt), listExtract.Sum(i => i.Receivable));
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlExtract);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlExtract);
        }

        /// <summary>
        /// A row that belongs to a sale deletes the whole sale with its account rows; any other row
        /// deletes only that account row.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is focused.
            if (!(gridViewExtract.GetFocusedRow() is ECustomerExtra row)) return;
            // The permission is checked before asking for confirmation, so an unauthorised user is
            // never asked.
            if (!UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuSilme)) return;
            if (MyMessageBox.MyMboxConfirm("İşlemi Silmek İstiyor Musunuz?") != DialogResult.Yes) return;

            if (row.CommerceID > 0)
                BussinessManager.DeleteCommerce(UserInfo.CompanyID, UserInfo.UserID, row.CommerceID, true);
            else
                BussinessManager.SetDeleteCustomerAccount(row.CustomerAccountID, UserInfo.UserID, UserInfo.CompanyID);
            // The grid is reloaded so deleted rows, and the other rows of a deleted sale,
            // disappear.
            GetData();
        }

        private void FrmCustomerExtract_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs as the form closes and is given the grid's view.
            MyControls.SetGridColumsPath(gridViewExtract);
        }
    }
}
