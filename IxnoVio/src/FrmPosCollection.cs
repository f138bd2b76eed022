/*
 * Collects a POS card payment and turns it into a list of customer account entries for the caller.
 * The constructor stores a preset customer, a sales flag and a total, and the load handler uses
 * them to fill the form. Editing any amount recomputes the remainder shown in the red label. Save,
 * or Enter anywhere on the form, validates the input and builds up to three entries. These are a
 * customer receivable, a POS entry and an optional cash down payment. The entries go into
 * EObjects.ListCustomerAccounts, and the form then closes with DialogResult.OK, so the caller
 * should read that list only after an OK result.
 */
using BusinessLayer;
using LanveRo;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace IxnoVio
{
    public partial class FrmPosCollection : Form
    {
        /// <summary>
        /// Zero means no preset customer; the load handler then clears the customer panel instead
        /// of locking it.
        /// </summary>
        int _customerID;
        /// <summary>
        /// Picks which amount box gets focus on load: the down payment for sales, the amount to
        /// charge otherwise.
        /// </summary>
        Boolean _isSales;
        /// <summary>
        /// Prefilled into both the transaction total and the amount to charge.
        /// </summary>
        double _total;

        public FrmPosCollection(int customerID,
                                Boolean isSales,
                                double total)
        {
            InitializeComponent();
            SetForm();
            this._customerID = customerID;
            this._isSales = isSales;
            this._total = total;
            // Subscribed after InitializeComponent so the panel exists; culture changes apply only
            // to customers picked after this point.
            pnlCustomer.CustomerChanged += PnlCustomer_CustomerChanged;
        }

        private void PnlCustomer_CustomerChanged(ECustomer eCustomer)
        {
            // Reformats all three amount boxes in the chosen customer's currency culture.
            txtTransTotal._CultureInfo = txtCekilecekTutar._CultureInfo = txtDownPayment._CultureInfo = CurrencyHelper.GetCultureInfoByCurrencyID(eCustomer.CurrencyID);
        }

        private void SetForm()
        {
            MyControls.SetForm(this);
        }

        private void FillLookUpEdits()
        {
            LookUpEdits.FillLookUpPosAccount(lookUpPos);
            // The transaction total is only ever set from the constructor's total, so the user
            // cannot edit it.
            txtTransTotal.Enabled = false;
        }

        private void Clear()
        {
            // Null leaves no customer selected, so later checks on SelectedCustomerID > 0 skip
            // customer-specific entries.
            pnlCustomer.SelectedCustomerID = null;
            dateTransactionDate.DateTime = DateTime.Now;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // AddPosPayment runs only when every check passes.
            if (isControl())
                AddPosPayment();
        }

        /// <summary>
        /// Shows a warning only for the first failing check, and returns false when either check
        /// fails.
        /// </summary>
        private bool isControl()
        {
            bool result = true;

            if (txtTransTotal.Text.IsNullOrEmpty())
            {
                MyMessageBox.MyMboxWarning("Tutar Giriniz");
                result = false;
            }
            else if (lookUpPos.EditValue.ToInt32() <= 0 | lookUpPos.EditValue == null)
            {
                MyMessageBox.MyMboxWarning("Pos Seçiniz");
                result = false;
            }
            return result;
        }

        private void AddPosPayment()
        {
            var transactionTotal  = txtTransTotal.Text;
            var trasactionTotalTemp = transactionTotal.Split(' ')[0].ToDouble();
            var cekilecekTutar = txtCekilecekTutar.GetNumericText();

            List<ECustomerAccount> list = new List<ECustomerAccount>();

            // The receivable entry is added only for a selected customer: debt 0, receivable the
            // full total.
            if (pnlCustomer.SelectedCustomerID > 0)
                list.Add(AddCustomerAccount(0, trasactionTotalTemp, EnumEntity.database_modul32));

            // The POS entry is always added, with debt equal to the amount to charge; it gets a
            // bank transaction only when that amount is above zero.
            list.Add(AddCustomerAccount(cekilecekTutar, 0, EnumEntity.Pos));

            if (txtDownPayment.GetNumericText() > 0)
            {
                var eCustomerAccount = new ECustomerAccount()
                {
                    BankTransaction = null,
                    Currency = CurrencyHelper.GetCurrencyValue(pnlCustomer.SelectedCurrencyID, EnumCommerceTransactions.SNT31),
                    CurrencyEntityID = pnlCustomer.SelectedCurrencyID,
                    CustomerAccountID = 0,
                    Description = txtDescription.Text,
                    InstallmentID = 1,
                    IsActive = true,
                    IsAddedServer = false,
                    IsDeleted = false,
                    LocationEntityID = EnumEntity.database_modul38.ToInt32(),
                    PaymentDate = dateTransactionDate.DateTime,
                    RecordDate = dateTransactionDate.DateTime,
                    Transaction1EntityID = EnumEntity.Cash.ToInt32(),
                    Transaction2EntityID = (EnumEntity._DepositPayment).ToInt32(),
                    UserID = UserInfo.UserID,
                    BranchID = UserInfo.BranchID,
                    CompanyID = UserInfo.CompanyID,
                    Receivable = 0,
                    Debt = txtDownPayment.GetNumericText()
                };

                // Attaches the selected customer, if any, to the cash down payment entry.
                list.Add(isControlCustomer(eCustomerAccount));
            }

            // Hands the entries to the caller through the shared EObjects list before closing with
            // OK.
            EObjects.ListCustomerAccounts = list;
            DialogResult = DialogResult.OK;
            Close();
        }

        private ECustomerAccount isControlCustomer(ECustomerAccount eCustomerAccount)
        {
            if (pnlCustomer.SelectedCustomerID.ToInt32() > 0)
                eCustomerAccount.CustomerID = pnlCustomer.SelectedCustomerID;

            return eCustomerAccount;
        }

        /// <summary>
        /// Builds one account entry in the panel's currency and dated with the transaction date.
        /// When debt is above zero, it also creates a bank transaction on the bank account behind
        /// the selected POS account. Transaction2EntityID is _DepositPayment when receivable is
        /// zero and SNT31 otherwise. So the POS entry (receivable 0) gets _DepositPayment, and the
        /// customer entry gets SNT31 when the total is nonzero.
        /// </summary>
        private ECustomerAccount AddCustomerAccount(double debt, double receivable, EnumEntity enumTransactionKind)
        {
            ECustomerAccount eCustomerAccount = new ECustomerAccount();
            EBankTransaction eBankTransaction = new EBankTransaction();

            if (debt > 0)
            {
                eBankTransaction.BankTransactionID = 0;

                if (pnlCustomer.SelectedCustomerID.ToInt32() > 0)
                    eBankTransaction.CustomerID = pnlCustomer.SelectedCustomerID.ToInt32();

                // Relies on isControl having confirmed that a POS account is selected.
                var eBankPosAccount = EBankPosAccount.GetBankPosAccount(lookUpPos.EditValue.ToInt32());
                eBankTransaction.BankAccountID = eBankPosAccount.BankAccountID;
                eBankTransaction.Currency = CurrencyHelper.GetCurrencyValue(pnlCustomer.SelectedCurrencyID, EnumCommerceTransactions.SNT31);
                eBankTransaction.CurrencyEntityID = pnlCustomer.SelectedCurrencyID;
                eBankTransaction.TransactionEntityID = (int)enumTransactionKind;
                eBankTransaction.Total = debt;
                eBankTransaction.InstallmentCount = 1;
                eBankTransaction.TransactionDate = dateTransactionDate.DateTime;
                eBankTransaction.Detail = txtDescription.Text;
                eBankTransaction.UserID = UserInfo.UserID;
                eBankTransaction.BranchID = UserInfo.BranchID;
                eBankTransaction.CompanyID = UserInfo.CompanyID;

                eCustomerAccount.BankTransaction = eBankTransaction;
            }

            eCustomerAccount.Currency = CurrencyHelper.GetCurrencyValue(pnlCustomer.SelectedCurrencyID, EnumCommerceTransactions.SNT31);
            eCustomerAccount.CurrencyEntityID = pnlCustomer.SelectedCurrencyID;
            eCustomerAccount.CustomerAccountID = 0;

            if (pnlCustomer.SelectedCustomerID.ToInt32() > 0)
            {
                eCustomerAccount.CustomerID = pnlCustomer.SelectedCustomerID;
            }

            eCustomerAccount.Receivable = receivable.ToDouble();
            eCustomerAccount.Debt = debt.ToDouble();
            eCustomerAccount.Description = txtDescription.Text;
            eCustomerAccount.InstallmentID = 1;
            eCustomerAccount.IsActive = true;
            eCustomerAccount.IsAddedServer = false;
            eCustomerAccount.IsDeleted = false;
            eCustomerAccount.LocationEntityID = (EnumEntity.database_modul21).ToInt32();
            eCustomerAccount.PaymentDate = dateTransactionDate.DateTime;
            eCustomerAccount.RecordDate = dateTransactionDate.DateTime;
            eCustomerAccount.Transaction1EntityID = enumTransactionKind.ToInt32();
            eCustomerAccount.Transaction2EntityID = (receivable == 0) ? EnumEntity._DepositPayment.ToInt32() : EnumCommerceTransactions.SNT31.ToInt32();
            eCustomerAccount.UserID = UserInfo.UserID;
            eCustomerAccount.BranchID = UserInfo.BranchID;
            eCustomerAccount.CompanyID = UserInfo.CompanyID;

            return eCustomerAccount;
        }

        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTotals();
        }

        private void CalculateTotals()
        {
            // Leaves the label unchanged while the total box is empty, so parsing never runs on
            // blank text.
            if (txtTransTotal.Text.Trim() == "")
                return;

            double transactionTotal = txtTransTotal.Text.Split(' ')[0].ToDouble();
            double cekilecekTutar = txtCekilecekTutar.GetNumericText();
            double downPayment = txtDownPayment.GetNumericText();
            // For example, a total of 1000, 700 to charge and 200 down gives a remainder of 100.
            // The result is negative when the two parts exceed the total.
            double runningResidueAmount = transactionTotal - cekilecekTutar - downPayment;
            // Formats with currency id 7, the panel's designer default, not with the selected
            // customer's currency.
            lblRunningAccountTotal.Text = CommerceHelper.FormatC2(runningResidueAmount, 7, "2");
        }

        private void FrmPosCollection_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets Enter reach this handler from any control and follow the same path
            // as the Save button.
            if (e.KeyCode == Keys.Return)
            {
                if (isControl())
                    AddPosPayment();
            }
        }

        private void lookUpPos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void FrmPosCollection_Load(object sender, EventArgs e)
        {
            FillLookUpEdits();

            try
            {
                // Preselects the first POS account; any exception, such as one from an empty list,
                // is ignored.
                lookUpPos.ItemIndex = 0;
            }
            catch (Exception)
            {

            }

            if (_customerID == 0)
                Clear();
            else
            {
                pnlCustomer.SelectedCustomerID = _customerID;
                // A preset customer is locked so the payment cannot be moved to someone else.
                pnlCustomer.Enabled = false;
            }

            dateTransactionDate.EditValue = DateTime.Now;
            // Both boxes start at the full total, so the whole amount is charged by default unless
            // the user lowers it.
            txtTransTotal.Text = txtCekilecekTutar.Text = CommerceHelper.FormatC2(_total, pnlCustomer.SelectedCurrencyID, "2");

            if (_isSales)
            {
                txtDownPayment.Select();
                txtDownPayment.Focus();
            }
            else
            {
                txtCekilecekTutar.Select();
                txtCekilecekTutar.Focus();
            }
        }
    }
}
