/*
 * Loads one bank row and the customer account row linked to it, lets the user edit them and saves
 * both. The constructor fetches both rows, or blank ones for a new entry, and fills the controls.
 * btnSave_Click writes the entries into those same two objects, with the direction taken from the
 * radio group. SaveBankTransaction then stamps the user, branch, company and currency on both and
 * decides whether to save only the bank row or the account row as well.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors.Controls;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// A bank transfer (EnumEntity.AddBankTransfer) or a deposit/withdrawal (AddBankTransaction):
    /// money in is a positive Total, money out a negative one. bankTransactionID > 0 edits it.
    /// </summary>
    public partial class FrmHavaleEFT : Form
    {
        /// <summary>
        /// Built once in the constructor and changed in place on each save, so a failed save leaves
        /// the entered values on these objects.
        /// </summary>
        readonly EBankTransaction bankTransaction;
        readonly ECustomerAccount customerAccount;
        readonly bool isTransfer;

        public FrmHavaleEFT(int bankTransactionID, int transactionEntityID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount);
            bankTransaction = GetBankTransaction(bankTransactionID, transactionEntityID);
            customerAccount = GetCustomerAccount(bankTransaction);

            // Besides the captions, this flag decides whether the customer panel shows and whether
            // btnSave_Click keeps a customer on the row.
            isTransfer = transactionEntityID == EnumEntity.AddBankTransfer.ToInt32();
            Text = isTransfer ? "Havale/EFT İşlemi" : "Para Yatırma/Çekme";
            radioDirection.Properties.Items.AddRange(new[] { new RadioGroupItem(0, isTransfer ? "Gelen Havale/EFT" : "Para Yatırma"), new RadioGroupItem(1, isTransfer ? "Giden Havale/EFT" : "Para Çekme") });
            pnlCustomer.Visible = isTransfer;
            // The stored Total is signed, so the direction comes from its sign: -250 selects index
            // 1 (outgoing), and 0 or more selects index 0.
            radioDirection.SelectedIndex = bankTransaction.Total < 0 ? 1 : 0;
            dateTransactionDate.DateTime = bankTransaction.TransactionDate ?? DateTime.Now;
            // A new row stops here, leaving customer, account, amount and description empty.
            if (bankTransactionID == 0)
                return;
            pnlCustomer.SelectedCustomerID = bankTransaction.CustomerID;
            // The customer cannot be changed on an existing row.
            pnlCustomer.Enabled = false;
            lookUpBankAccount.EditValue = bankTransaction.BankAccountID;
            // The box shows the amount without its sign; the radio group carries the direction.
            txtTotal.SetNumericText(Math.Abs(bankTransaction.Total));
            txtDescription.Text = bankTransaction.Detail;
        }

        internal static EBankTransaction GetBankTransaction(int bankTransactionID, int transactionEntityID)
        {
            // ID 0 would ask the procedure for every transaction of the company.
            EBankTransaction bt = bankTransactionID > 0 ? Repository.GetBankTransaction(new EBankTransaction { BankTransactionID = bankTransactionID, CompanyID = UserInfo.CompanyID }) : null;
            // A row the repository does not find also falls back to a fresh object that carries
            // only the entity ID.
            return bt ?? new EBankTransaction { TransactionEntityID = transactionEntityID };
        }

        internal static ECustomerAccount GetCustomerAccount(EBankTransaction bt)
        {
            return bt.BankTransactionID > 0 ? Repository.GetCustomerAccount(bt.BankTransactionID, bt.TransactionEntityID) : new ECustomerAccount();
        }

        /// <summary>
        /// With a customer, BussinessManager.SetCustomerAccount writes the bank row and then the
        /// customer's account row tied to it. Without one, or for an edited row that has no account
        /// row (an installment's POS row), the bank row goes to the cache that SetOtoProcess sends.
        /// </summary>
        internal static bool SaveBankTransaction(EBankTransaction bt, ECustomerAccount ca, int currencyID)
        {
            bt.Currency = ca.Currency = currencyID.GetCurrencyValue(EnumCommerceTransactions.TAHSILAT);
            bt.CurrencyEntityID = ca.CurrencyEntityID = currencyID;
            bt.TransactionTime = DateTime.Now.ToString("HH:mm:ss");
            bt.UserID = ca.UserID = UserInfo.UserID;
            bt.BranchID = ca.BranchID = UserInfo.BranchID;
            bt.CompanyID = ca.CompanyID = UserInfo.CompanyID;
            bt.IsAddedServer = false;
            // && binds tighter than ||, so only the bank row is saved when there is no customer,
            // or when an existing row has no linked account row.
            if (bt.CustomerID.ToInt32() <= 0 || bt.BankTransactionID > 0 && ca.CustomerAccountID == 0)
                return EBankTransaction.SetBankTransaction(bt);
            ca.CustomerID = bt.CustomerID;
            ca.BankTransaction = bt;
            ca.Transaction1EntityID = bt.TransactionEntityID;
            // Both the record date and the payment date come from the transaction date.
            ca.RecordDate = ca.PaymentDate = bt.TransactionDate;
            ca.Description = bt.Detail;
            ca.IsActive = true;
            return BussinessManager.SetCustomerAccount(ca) > 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double total = txtTotal.GetNumericText();
            // The amount must be above zero because the sign is added below from the radio group.
            if (lookUpBankAccount.EditValue.ToInt32() <= 0 || total <= 0)
            {
                MyMessageBox.MyMboxWarning("Banka Hesabı ve Tutar Giriniz");
                return;
            }
            bool isOut = radioDirection.SelectedIndex == 1;
            bankTransaction.BankAccountID = lookUpBankAccount.EditValue.ToInt32();
            // A deposit or withdrawal clears the customer, so SaveBankTransaction saves only the
            // bank row.
            bankTransaction.CustomerID = isTransfer ? pnlCustomer.SelectedCustomerID : 0;
            bankTransaction.Total = isOut ? -total : total;
            bankTransaction.TransactionDate = dateTransactionDate.DateTime;
            bankTransaction.Detail = txtDescription.Text;
            // Outgoing 100 gives Total -100, Receivable 100, Debt 0 and CashPaid; incoming 100
            // gives Total 100, Debt 100 and CashCollection.
            customerAccount.Receivable = isOut ? total : 0;
            customerAccount.Debt = isOut ? 0 : total;
            customerAccount.Transaction2EntityID = (isOut ? EnumEntity.CashPaid : EnumEntity.CashCollection).ToInt32();
            customerAccount.LocationEntityID = EnumEntity.OtherCity.ToInt32();
            // The currency comes from the customer panel even when that panel is hidden.
            if (!SaveBankTransaction(bankTransaction, customerAccount, pnlCustomer.SelectedCurrencyID))
            {
                MyMessageBox.MyMboxError();
                return;
            }
            MyMessageBox.MyMboxInformation();
            Close();
        }
    }
}
