/*
 * Records one customer account entry of the kind given by entity, either new or edited, from a
 * customer, a Firma Alacak/Firma Borç choice, an amount, a date and a description. The constructor
 * fills the controls and loads the stored entry when an ID is passed; btnSave_Click validates the
 * input, writes it onto an entry and hands that to BussinessManager.SetCustomerAccount. The two
 * fields are fixed at construction and steer both steps: the ID picks edit or create, and the
 * entity is stamped into the entry's transaction fields.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmTakeAndOver : Form
    {
        readonly int customerAccountID;
        readonly EnumEntity entity;

        /// <summary>
        /// entity is CustomerFormTransferAccountToCustomer (Devir, an opening balance) or
        /// CustomerFormTransferAccountToReceivableDebtReceiptCustomer (Alacak-Borç Dekontu); the
        /// entry carries it as its transaction type, which the Devir and Dekont reports select on.
        /// A customerAccountID above 0 edits that entry; a customerID above 0 preselects the customer.
        /// </summary>
        public FrmTakeAndOver(int customerID, int customerAccountID, EnumEntity entity)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            this.customerAccountID = customerAccountID;
            this.entity = entity;
            if (entity == EnumEntity.CustomerFormTransferAccountToReceivableDebtReceiptCustomer)
                this.Text = "Alacak-Borç Dekontu";
            // Defaults for a new entry; when editing, the loaded entry overwrites all of them.
            radioGroupTransactionType.SelectedIndex = 0;
            dateTransactionDate.EditValue = DateTime.Now;
            if (customerID > 0)
                pnlCustomer.SelectedCustomerID = customerID;
            if (customerAccountID <= 0)
                return;
            var account = Repository.GetCustomerAccount(customerAccountID);
            pnlCustomer.SelectedCustomerID = account.CustomerID;
            // An entry with Receivable 0 opens as Firma Borç, e.g. Receivable 0 and Debt 250 shows
            // index 1 and amount 250.
            radioGroupTransactionType.SelectedIndex = account.Receivable > 0 ? 0 : 1;
            txtTotal.SetNumericText(account.Receivable > 0 ? account.Receivable : account.Debt);
            dateTransactionDate.EditValue = account.RecordDate;
            txtDescription.Text = account.Description;
        }

        /// <summary>
        /// Firma Alacak (the customer owes the firm) is booked as Receivable, Firma Borç as Debt.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            double total = txtTotal.GetNumericText();
            if (pnlCustomer.SelectedCustomerID.ToInt32() == 0)
            {
                MyMessageBox.MyMboxWarning("Cari Seçimi Yapınız..!");
                return;
            }
            // Rejects both zero and negative amounts.
            if (total <= 0)
            {
                MyMessageBox.MyMboxWarning("Tutar Giriniz");
                return;
            }
            // Editing reloads the stored entry so fields not set below keep their saved values;
            // only a new entry takes the current user and branch.
            var account = customerAccountID > 0 ? Repository.GetCustomerAccount(customerAccountID) : new ECustomerAccount { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID };
            account.CompanyID = UserInfo.CompanyID;
            account.CustomerID = pnlCustomer.SelectedCustomerID.ToInt32();
            // Exactly one side carries the amount, e.g. total 100 with index 1 gives Receivable 0
            // and Debt 100, matching how the constructor picks the index on load.
            account.Receivable = radioGroupTransactionType.SelectedIndex == 0 ? total : 0;
            account.Debt = radioGroupTransactionType.SelectedIndex == 0 ? 0 : total;
            account.CurrencyEntityID = pnlCustomer.SelectedCurrencyID;
            account.Currency = pnlCustomer.SelectedCurrencyID.GetCurrencyValue(EnumCommerceTransactions.TAHSILAT);
            account.RecordDate = account.PaymentDate = account.PromiseDate = dateTransactionDate.DateTime;
            account.Transaction1EntityID = account.Transaction2EntityID = (int)entity;
            account.LocationEntityID = (int)EnumEntity.OtherCity;
            account.Description = txtDescription.Text;
            account.IsActive = true;
            // Any result of 0 or less counts as a failed save.
            if (BussinessManager.SetCustomerAccount(account) <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            MyMessageBox.MyMboxInformation();
            // An edit ends the form, while a new entry clears customer, amount and description but
            // keeps the type and date for the next one.
            if (customerAccountID > 0)
            {
                Close();
                return;
            }
            pnlCustomer.SelectedCustomerID = null;
            txtTotal.SetNumericText(0);
            txtDescription.Text = "";
        }
    }
}
