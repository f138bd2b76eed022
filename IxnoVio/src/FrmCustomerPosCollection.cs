/*
 * Records a customer payment taken by POS. The constructor gets a POS bank row and its linked
 * customer account row through FrmHavaleEFT. btnSave_Click fills both rows from the fields and
 * passes them to FrmHavaleEFT.SaveBankTransaction with the customer's currency. The customer is
 * locked when one is passed in or an existing row is edited.
 */
using System;
using System.Windows.Forms;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Collecting from a customer by POS: a POS bank row on the POS account's bank account and the
    /// customer's receivable tied to it. bankTransactionID > 0 edits a POS row.
    /// </summary>
    public partial class FrmCustomerPosCollection : Form
    {
        /// <summary>
        /// Both rows are obtained once in the constructor, so after a failed save the form stays
        /// open and another click writes the same objects again.
        /// </summary>
        readonly EBankTransaction bankTransaction;
        readonly ECustomerAccount customerAccount;

        public FrmCustomerPosCollection(int customerID, int bankTransactionID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpPosAccount(lookUpPos);
            bankTransaction = FrmHavaleEFT.GetBankTransaction(bankTransactionID, EnumEntity.POS.ToInt32());
            customerAccount = FrmHavaleEFT.GetCustomerAccount(bankTransaction);
            dateTransactionDate.DateTime = bankTransaction.TransactionDate ?? DateTime.Now;
            if (customerID > 0 || bankTransactionID > 0)
            {
                // A passed customerID takes precedence over the customer stored on the edited row.
                pnlCustomer.SelectedCustomerID = customerID > 0 ? customerID : bankTransaction.CustomerID;
                pnlCustomer.Enabled = false;
            }
            // For a new row the POS, amount and description stay empty, and the installment count
            // stays at its designer value of 1.
            if (bankTransactionID == 0)
                return;
            lookUpPos.EditValue = bankTransaction.PosAccountID;
            txtTotal.SetNumericText(bankTransaction.Total);
            spinInstallment.EditValue = bankTransaction.InstallmentCount ?? 1;
            txtDescription.Text = bankTransaction.Detail;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double total = txtTotal.GetNumericText();
            int posAccountID = lookUpPos.EditValue.ToInt32();
            if (pnlCustomer.SelectedCustomerID <= 0 || posAccountID <= 0 || total <= 0)
            {
                MyMessageBox.MyMboxWarning("Cari, Pos ve Tutar Giriniz");
                return;
            }
            // The bank row is booked on the bank account that owns the chosen POS account, not on
            // one picked by the user.
            bankTransaction.BankAccountID = EBankPosAccount.GetBankPosAccount(posAccountID).BankAccountID;
            bankTransaction.CustomerID = pnlCustomer.SelectedCustomerID;
            bankTransaction.Total = total;
            // The spinner only allows whole values from 1 to 36, so the byte conversion always
            // fits.
            bankTransaction.InstallmentCount = spinInstallment.EditValue.ToByte();
            bankTransaction.TransactionDate = dateTransactionDate.DateTime;
            bankTransaction.Detail = txtDescription.Text;
            customerAccount.Receivable = 0;
            // The customer side carries the whole amount as debt; for example, a total of 250
            // gives Debt 250 and Receivable 0.
            customerAccount.Debt = total;
            customerAccount.Transaction2EntityID = EnumEntity.CashCollection.ToInt32();
            customerAccount.LocationEntityID = EnumEntity.database_modul21.ToInt32();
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
