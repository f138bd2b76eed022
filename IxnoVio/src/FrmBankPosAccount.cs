/*
 * Edits POS accounts held in in-memory lists. The grid joins each account with its POS and bank
 * account names, a double-click loads a row into the left-hand editor, and Save either updates the
 * loaded account in place or adds a new one. The posAccount field ties these steps together: it is
 * null for a new entry and is cleared after every save, delete or New. Every change ends by
 * reloading the grid from the lists.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors.Controls;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// POS accounts: a POS on a bank account with its commission and payment day. POS names and
    /// accounts go into their caches (IsAddedServer=false) and SetOtoProcess sends them; a deleted
    /// account is removed from the server at once.
    /// </summary>
    public partial class FrmBankPosAccount : Form
    {
        /// <summary>
        /// The account loaded in the editor, or null when Save should create a new one.
        /// </summary>
        EBankPosAccount posAccount;

        public FrmBankPosAccount()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpPos(lookUpPos);
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount);
            GetList();
        }

        void GetList()
        {
            // Inner joins: an account whose POS or bank account is missing from its list does not
            // appear. Each row keeps the entity itself as Account, which the double-click handler
            // reads back.
            gridControlPosAccount.DataSource = (from a in EBankPosAccount.GetBankPosAccount()
                                                join p in EBankPos.GetBankPos() on a.PosID equals p.PosID
                                                join b in EBankAccount.GetBankAccount() on a.BankAccountID equals b.BankAccountID
                                                select new { p.BankPosName, b.BankAccountName, a.ExpenceCash, a.ExpensePercent, a.PaymentDay, a.Detail, Account = a }).ToList();
        }

        void SetPosAccount(EBankPosAccount account)
        {
            posAccount = account;
            // A null account resets the amount, percent and day to 0 and the note to null.
            txtExpenceCash.SetNumericText(account?.ExpenceCash ?? 0);
            spinExpensePercent.EditValue = account?.ExpensePercent ?? 0;
            spinPaymentDay.EditValue = account?.PaymentDay ?? 0;
            txtDetail.Text = account?.Detail;
            // When clearing, the two lookups keep their previous selection; btnNew refills them.
            if (account == null) return;
            lookUpPos.EditValue = account.PosID;
            lookUpBankAccount.EditValue = account.BankAccountID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A POS or bank account defined a moment ago has no ID until SetOtoProcess sends it.
            if (lookUpPos.EditValue.ToInt32() <= 0 || lookUpBankAccount.EditValue.ToInt32() <= 0)
            {
                MyMessageBox.MyMboxWarning("Pos ve Banka Hesabı Seçiniz");
                return;
            }
            // An account loaded from the grid is the listed object itself, so the assignments
            // below change it in place.
            EBankPosAccount account = posAccount ?? new EBankPosAccount { CompanyID = UserInfo.CompanyID };
            account.PosID = lookUpPos.EditValue.ToInt32();
            account.BankAccountID = lookUpBankAccount.EditValue.ToInt32();
            account.ExpenceCash = txtExpenceCash.GetNumericText();
            account.ExpensePercent = spinExpensePercent.EditValue.ToDouble();
            account.PaymentDay = spinPaymentDay.EditValue.ToInt32();
            account.Detail = txtDetail.Text;
            account.IsAddedServer = false;
            // An unsent account with ID 0 that is already in the list is not added a second time.
            // A new account, or any account with a server ID, goes to SetBankPosAccount.
            if (account.PosAccountID != 0 || !EBankPosAccount.GetBankPosAccount().Contains(account))
                EBankPosAccount.SetBankPosAccount(account);
            MyMessageBox.MyMboxInformation();
            SetPosAccount(null);
            GetList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (posAccount == null || MyMessageBox.MyMboxConfirm("Pos Hesabını Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;
            // Only an account with a server ID is deleted there; an unsent one just leaves the
            // list.
            if (posAccount.PosAccountID > 0)
                BussinessManager.SetDeleteBankAccount(posAccount.PosAccountID);
            EBankPosAccount.GetBankPosAccount().Remove(posAccount);
            SetPosAccount(null);
            GetList();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SetPosAccount(null);
            LookUpEdits.FillLookUpPos(lookUpPos);
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount);
        }

        private void lookUpPos_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Plus button defines a POS; the Combo button keeps its normal dropdown.
            if (e.Button.Kind != ButtonPredefines.Plus)
                return;
            string name = "";
            // Cancel, or a blank or whitespace-only name, adds nothing.
            if (MyMessageBox.InputBox("Pos Tanımla", "Pos Adı", ref name) != DialogResult.OK || name.Trim() == "")
                return;
            EBankPos.SetBankPos(new EBankPos(0, name.Trim(), "", false, UserInfo.CompanyID) { UserID = UserInfo.UserID });
            // Refilled so the new POS can be picked at once.
            LookUpEdits.FillLookUpPos(lookUpPos);
        }

        private void gridViewPosAccount_DoubleClick(object sender, EventArgs e)
        {
            SetPosAccount(gridViewPosAccount.GetFocusedRowCellValue("Account") as EBankPosAccount);
        }
    }
}
