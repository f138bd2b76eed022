/*
 * Books a balance transfer between two customer accounts. The user picks a source and a target
 * customer, an amount, a date and a note. btnSave_Click checks these and writes two mirrored
 * records through BussinessManager.SetCustomerAccount, each built by Account, so the amount leaves
 * one account and lands on the other in the currency each panel has selected.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Customer
{
    public partial class FrmCustomerVirman : Form
    {
        public FrmCustomerVirman()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            dateTransactionDate.EditValue = DateTime.Now;
        }

        /// <summary>
        /// Moves the amount from one customer's account to another's: the source is booked a Debt
        /// (as a collection lowers what it owes), the target a Receivable (as a sale raises it).
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The amount is read before the checks, but a missing or repeated customer is reported
            // before a zero or negative amount.
            double total = txtTotal.GetNumericText();
            // The second SetCustomerAccount call runs only when the first returns above zero. A
            // result of zero or less from either call shows the error box and skips the reset
            // below.
            if (pnlCustomerOut.Customer == null || pnlCustomerIn.Customer == null)
                MyMessageBox.MyMboxWarning("Cari Seçimi Yapınız..!");
            else if (pnlCustomerOut.Customer == pnlCustomerIn.Customer)
                MyMessageBox.MyMboxWarning("Aynı cariler arasında virman yapılamaz..!");
            else if (total <= 0)
                MyMessageBox.MyMboxWarning("Tutar Giriniz");
            else if (BussinessManager.SetCustomerAccount(Account(pnlCustomerOut, pnlCustomerIn.Customer, total, 0, EnumEntity.CashCollection)) <= 0
                || BussinessManager.SetCustomerAccount(Account(pnlCustomerIn, pnlCustomerOut.Customer, 0, total, EnumEntity.CashPaid)) <= 0)
                MyMessageBox.MyMboxError();
            else
            {
                MyMessageBox.MyMboxInformation();
                // Once both records are saved, both selections, the amount and the note are
                // cleared for the next transfer, while the chosen date is kept.
                pnlCustomerOut.SelectedCustomerID = pnlCustomerIn.SelectedCustomerID = null;
                txtTotal.SetNumericText(0);
                txtDescription.Text = "";
            }
        }

        /// <summary>
        /// Builds one side of the transfer for the customer selected in pnlCustomer and names the
        /// other customer in the description. The caller passes the amount as either debt or
        /// receivable, with zero for the other. With an empty note, Trim drops the trailing space,
        /// so the text ends with the other customer's surname.
        /// </summary>
        ECustomerAccount Account(UcSelectCustomer pnlCustomer, ECustomer other, double debt, double receivable, EnumEntity transaction2)
        {
            return new ECustomerAccount
            {
                CustomerID = pnlCustomer.SelectedCustomerID.ToInt32(),
                Debt = debt,
                Receivable = receivable,
                CurrencyEntityID = pnlCustomer.SelectedCurrencyID,
                Currency = pnlCustomer.SelectedCurrencyID.GetCurrencyValue(EnumCommerceTransactions.TAHSILAT),
                RecordDate = dateTransactionDate.DateTime,
                PaymentDate = dateTransactionDate.DateTime,
                PromiseDate = dateTransactionDate.DateTime,
                Transaction1EntityID = (int)EnumEntity.CustomerPaymentCollectionReport,
                Transaction2EntityID = (int)transaction2,
                LocationEntityID = (int)EnumEntity.OtherCity,
                Description = ("Virman: " + other.CustomerName + " " + other.SurName + " " + txtDescription.Text).Trim(),
                IsActive = true,
                UserID = UserInfo.UserID,
                BranchID = UserInfo.BranchID,
                CompanyID = UserInfo.CompanyID
            };
        }
    }
}
