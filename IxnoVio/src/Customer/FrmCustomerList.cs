/*
 * Shows the cached customers in a grid, one row per customer not marked deleted and sorted by
 * name, and runs the new, edit, statement and delete actions on the focused row. GetData rebuilds
 * the grid source each time from ECustomer.GetCustomer and ECustomerGroup.GetCustomerGroup. The
 * query button first reloads that cache through Repository.LoadCustomer, and child forms opened
 * through ShowForm call GetData again when they close. FocusedCustomerID is the shared guard: a
 * value of 0 means no selection, and it warns the user in that case.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.Data;
using IxnoVio.Helper;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerList : Form
    {
        public FrmCustomerList()
        {
            InitializeComponent();
            // AddField adds a hidden column, so the ID is carried in each row for
            // FocusedCustomerID without being shown to the user.
            gridViewCustomer.Columns.AddField("CustomerID");
            gridViewCustomer.Columns.AddVisible("CustomerCode", "Cari Kodu");
            gridViewCustomer.Columns.AddVisible("Customer", "Cari Adı");
            gridViewCustomer.Columns.AddVisible("GroupName", "Grup");
            gridViewCustomer.Columns.AddVisible("Tel", "Telefon");
            gridViewCustomer.Columns.AddVisible("Gsm", "Gsm");
            gridViewCustomer.Columns.AddVisible("Email", "E-Posta");
            gridViewCustomer.Columns.AddVisible("TaxOffice", "Vergi Dairesi");
            gridViewCustomer.Columns.AddVisible("TaxNumber", "Vergi No");
            gridViewCustomer.Columns.AddVisible("Limit", "Limit");
            // The sum appears in the column footer with two decimals and group separators, e.g.
            // 1234.5 becomes 1,234.50 in an en-US culture.
            gridViewCustomer.Columns.AddVisible("Balance", "Bakiye").Summary.Add(SummaryItemType.Sum, "Balance", "{0:n2}");
            gridViewCustomer.Columns.AddVisible("IsBlocked", "Kara Liste");
            MyControls.SetForm(this);
            MyControls.GetGridColumsPath(gridViewCustomer);
            GetData();
        }

        /// <summary>
        /// Lists the customer cache; the phone and tax columns come from the first address.
        /// </summary>
        void GetData()
        {
            var groups = ECustomerGroup.GetCustomerGroup();
            // The anonymous type's property names become the grid's field names, so they must
            // match the names added in the constructor. ToList builds the rows once, so the grid
            // shows a snapshot until the next GetData.
            gridControlCustomer.DataSource = ECustomer.GetCustomer().Where(u => !u.IsDeleted).OrderBy(u => u.CustomerName).Select(c =>
            {
                // A customer with a null or empty address list gets a blank EAddress. Its phone,
                // e-mail and tax cells then hold that object's defaults instead of throwing on a
                // null reference.
                var a = c.ListAddress?.FirstOrDefault() ?? new EAddress();
                // If no group matches GroupID, the null-conditional yields null and the cell stays
                // empty. A null SurName concatenates as an empty string, so "Ali" with no surname
                // gives "Ali ".
                return new { c.CustomerID, c.CustomerCode, Customer = c.CustomerName + " " + c.SurName, GroupName = groups.FirstOrDefault(g => g.CustomerGroupID == c.GroupID)?.Name,
                    a.Tel, a.Gsm, a.Email, a.TaxOffice, a.TaxNumber, c.Limit, c.Balance, IsBlocked = c.IsBlocked.ToBoolean() };
            }).ToList();
        }

        int FocusedCustomerID()
        {
            int customerID = gridViewCustomer.GetFocusedRowCellValue("CustomerID").ToInt32();
            // A value of 0 stands for no selection, and callers only act on IDs above 0.
            if (customerID == 0)
                MyMessageBox.MyMboxWarning("İşlem İçin Kayıt Seçiniz.");
            return customerID;
        }

        /// <summary>
        /// The card and statement open beside the list, which is refreshed when they close.
        /// </summary>
        void ShowForm(Form frm)
        {
            // When the list is itself an MDI child, the card or statement opens in the same
            // parent. When MdiParent is null, the child opens as an ordinary window.
            frm.MdiParent = MdiParent;
            // If the list was closed before the child, calling GetData would touch a disposed
            // grid, so the refresh is skipped.
            frm.FormClosed += (s, e) => { if (!IsDisposed) GetData(); };
            frm.Show();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // An ID of 0 opens an empty card, while edit passes the focused customer's positive
            // ID.
            if (UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariKartiEkle))
                ShowForm(new FrmAddCustomer(0));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int customerID = FocusedCustomerID();
            // The && short-circuit checks the selection first, so with no row focused only the
            // selection warning appears and no authority message follows.
            if (customerID > 0 && UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariKartiEkle))
                ShowForm(new FrmAddCustomer(customerID));
        }

        private void btnExtract_Click(object sender, EventArgs e)
        {
            int customerID = FocusedCustomerID();
            if (customerID > 0 && UserAuthorityHelper.CheckAuthWithMessage(UserAuthorityEntity.CariEkstreRaporuGoruntuleme))
                ShowForm(new FrmCustomerExtract(customerID));
        }

        /// <summary>
        /// Soft delete: the card is saved with IsDeleted, which takes it off the lists and pickers.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            var customer = ECustomer.GetCustomer(FocusedCustomerID());
            // With no row focused, FocusedCustomerID has already warned and passed 0. The method
            // continues only if a customer comes back and the user confirms.
            if (customer == null || MyMessageBox.MyMboxConfirm() != DialogResult.Yes)
                return;
            customer.IsDeleted = true;
            // A returned CustomerID of 0 or less counts as a failed save. The flag is then put
            // back on the local object so it does not stay marked deleted.
            if (BussinessManager.SetCustomer(customer).CustomerID <= 0)
            {
                customer.IsDeleted = false;
                MyMessageBox.MyMboxError();
            }
            // The list is reloaded whether the save succeeded or failed.
            GetData();
        }

        /// <summary>
        /// Reloads the customers from the server, so balances moved by other users show too.
        /// </summary>
        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            // The ECustomer here only carries the current user, branch and company as load
            // parameters; it is not a customer record.
            Repository.LoadCustomer(new ECustomer { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID });
            GetData();
        }

        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlCustomer, "CARİ LİSTESİ", true);
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlCustomer);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlCustomer);
        }

        private void FrmCustomerList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Hands the view back to MyControls.SetGridColumsPath, the counterpart of the
            // GetGridColumsPath call in the constructor.
            MyControls.SetGridColumsPath(gridViewCustomer);
        }
    }
}
