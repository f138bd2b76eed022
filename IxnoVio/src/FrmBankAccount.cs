/*
 * Edits bank accounts. The constructor fills the bank and currency lookups, builds the grid, and
 * then loads the account whose ID was passed in. GetList and SetAccount are separate: Save
 * refreshes both, while the New button clears only the editor. Saving and deleting both go through
 * Save, which marks the account unsent, passes it to SetBankAccount unless it is an unsent account
 * already in the cache, then clears the editor and reloads the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Bank account definitions. Saving only changes the EBankAccount cache (IsAddedServer=false);
    /// SetOtoProcess sends it to the server.
    /// </summary>
    public partial class FrmBankAccount : Form
    {
        /// <summary>
        /// The account being edited, or null, in which case the next save makes a new account.
        /// </summary>
        EBankAccount bankAccount;

        public FrmBankAccount(int bankAccountID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpBank(lookUpBank);
            LookUpEdits.FillLookUpPriceCurrency(lookUpAccountType);
            GetList();
            // An ID of 0 or less makes the predicate false for every account, so FirstOrDefault
            // gives null and the form opens empty. An ID not in the cache does the same.
            SetAccount(EBankAccount.GetBankAccount().FirstOrDefault(u => bankAccountID > 0 && u.BankAccountID == bankAccountID));
        }

        void GetList()
        {
            // This is an inner join, so an account whose BankID matches no bank in the cache is
            // left out of the grid. Each row keeps the account object as Account for the
            // double-click.
            gridControlBankAccount.DataSource = (from a in EBankAccount.GetBankAccount()
                                                 join b in EBank.GetBank() on a.BankID equals b.BankID
                                                 where !a.IsDeleted
                                                 orderby a.BankAccountName
                                                 select new { b.BankName, a.BankAccountName, a.BranchNo, a.AccountNo, a.IBAN, a.Detail, Account = a }).ToList();
        }

        void SetAccount(EBankAccount account)
        {
            bankAccount = account;
            txtAccountName.Text = account?.BankAccountName;
            txtBranchNo.Text = account?.BranchNo;
            txtAccountNo.Text = account?.AccountNo;
            txtIban.Text = account?.IBAN;
            txtDetail.Text = account?.Detail;
            // When account is null, the text boxes are cleared but both lookups keep their last
            // selection.
            if (account == null) return;
            lookUpBank.EditValue = account.BankID;
            lookUpAccountType.EditValue = account.AccountTypeEntityID;
        }

        void Save(EBankAccount account)
        {
            account.IsAddedServer = false;
            // An account not yet sent has no ID and is already in the cache as this same object.
            if (account.BankAccountID != 0 || !EBankAccount.GetBankAccount().Contains(account))
                EBankAccount.SetBankAccount(account);
            // SetAccount does not touch the grid, so GetList must follow for the grid to show the
            // change.
            SetAccount(null);
            GetList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the bank and the name are checked. The account type is stored as whatever
            // ToInt32 gives for its lookup.
            if (lookUpBank.EditValue.ToInt32() <= 0 || txtAccountName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Banka ve Hesap Adı Giriniz");
                return;
            }
            EBankAccount account = bankAccount ?? new EBankAccount { UserID = UserInfo.UserID, BranchID = UserInfo.BranchID, CompanyID = UserInfo.CompanyID };
            account.BankID = lookUpBank.EditValue.ToInt32();
            account.AccountTypeEntityID = lookUpAccountType.EditValue.ToInt32();
            account.BankAccountName = txtAccountName.Text.Trim();
            // Unlike the name, these fields are saved untrimmed.
            account.BranchNo = txtBranchNo.Text;
            account.AccountNo = txtAccountNo.Text;
            account.IBAN = txtIban.Text;
            account.Detail = txtDetail.Text;
            Save(account);
            MyMessageBox.MyMboxInformation();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (bankAccount == null || MyMessageBox.MyMboxConfirm("Hesabı Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;
            // This is a soft delete. The account stays in the cache flagged IsDeleted, and the
            // filter in GetList hides it.
            bankAccount.IsDeleted = true;
            Save(bankAccount);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // This clears only the editor. The grid is left as it is.
            SetAccount(null);
        }

        private void gridViewBankAccount_DoubleClick(object sender, EventArgs e)
        {
            SetAccount(gridViewBankAccount.GetFocusedRowCellValue("Account") as EBankAccount);
        }
    }
}
