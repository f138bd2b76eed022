/*
 * The constructor loads the bank row through FrmHavaleEFT.GetBankTransaction and then the customer
 * account row derived from it, so that order is required. It fills the editors only when editing
 * an existing row. Save checks the card and amount, writes the editor values into both held
 * objects, and passes them with the customer's currency to FrmHavaleEFT.SaveBankTransaction.
 */
using System;
using System.Windows.Forms;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Paying a customer with a company credit card: a card payment bank row (always money out)
    /// on the card's bank account and the customer's debt tied to it. bankTransactionID > 0 edits
    /// a card row. isCommerce is passed false by every caller.
    /// </summary>
    public partial class FrmCreditCardPayment : Form
    {
        /// <summary>
        /// Both rows are changed in place on save, so after a failed save a retry sends the already
        /// changed values.
        /// </summary>
        readonly EBankTransaction bankTransaction;
        readonly ECustomerAccount customerAccount;

        public FrmCreditCardPayment(int bankTransactionID, int customerID, bool isCommerce)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpCreditCard(lookUpCreditCard);
            bankTransaction = FrmHavaleEFT.GetBankTransaction(bankTransactionID, 17);
            customerAccount = FrmHavaleEFT.GetCustomerAccount(bankTransaction);
            dateTransactionDate.DateTime = bankTransaction.TransactionDate ?? DateTime.Now;
            // An explicit customerID wins over the stored one: (0, 5) locks customer 5, (12, 0)
            // locks row 12's customer, and (0, 0) leaves the picker free.
            if (customerID > 0 || bankTransactionID > 0)
            {
                pnlCustomer.SelectedCustomerID = customerID > 0 ? customerID : bankTransaction.CustomerID;
                pnlCustomer.Enabled = false;
            }
            // For a new payment the editors keep their defaults: installments 1 and the date set
            // above.
            if (bankTransactionID == 0)
                return;
            lookUpCreditCard.EditValue = bankTransaction.CreditCardID;
            txtTotal.SetNumericText(bankTransaction.Total);
            spinInstallment.EditValue = bankTransaction.InstallmentCount ?? 1;
            txtDescription.Text = bankTransaction.Detail;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double total = txtTotal.GetNumericText();
            // An id that matches no card gives null, which the check below catches.
            EBankCreditCard card = EBankCreditCard.GetBankCreditCard().Find(u => u.CreditCardID == lookUpCreditCard.EditValue.ToInt32());
            if (card == null || total <= 0)
            {
                MyMessageBox.MyMboxWarning("Kredi Kartı ve Tutar Giriniz");
                return;
            }
            bankTransaction.CreditCardID = card.CreditCardID;
            bankTransaction.BankAccountID = card.BankAccountID;
            bankTransaction.CustomerID = pnlCustomer.SelectedCustomerID;
            bankTransaction.Total = total;
            // The designer limits the spin to 1–36, so the value fits a byte.
            bankTransaction.InstallmentCount = spinInstallment.EditValue.ToByte();
            bankTransaction.TransactionDate = dateTransactionDate.DateTime;
            bankTransaction.Detail = txtDescription.Text;
            // The amount goes on the customer's Receivable side, and Debt is zeroed.
            customerAccount.Receivable = total;
            customerAccount.Debt = 0;
            customerAccount.Transaction2EntityID = EnumEntity.CashPaid.ToInt32();
            customerAccount.LocationEntityID = EnumEntity.OtherCity.ToInt32();
            // On failure the form stays open with its entries kept.
            if (!FrmHavaleEFT.SaveBankTransaction(bankTransaction, customerAccount, pnlCustomer.SelectedCurrencyID))
            {
                MyMessageBox.MyMboxError();
                return;
            }
            MyMessageBox.MyMboxInformation();
            Close();
        }
    }
}
