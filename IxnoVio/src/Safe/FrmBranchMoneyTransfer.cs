/*
 * Books a branch-to-branch cash transfer as two rows written through
 * BussinessManager.SetCustomerAccount. The constructor fills both branch lookups and presets the
 * sender to the user's branch and the date to now. btnSave_Click validates, writes the outgoing
 * row and then the incoming one through AddMovement, and closes only when both return more than
 * zero.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio.Safe
{
    /// <summary>
    /// Şubeler arası para transferi: cash handed from one branch's safe to another's, booked as two cash
    /// movements without a customer (Devir), out of the sending branch and into the receiving one, so each
    /// branch's safe (fonkGetSafe) shows its side.
    /// </summary>
    public partial class FrmBranchMoneyTransfer : Form
    {
        public FrmBranchMoneyTransfer()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpBranch(lookUpFromBranch);
            LookUpEdits.FillLookUpBranch(lookUpToBranch);
            lookUpFromBranch.EditValue = UserInfo.BranchID;
            dateTransactionDate.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Writes one row in TL cash, with the record, payment and promise dates all set to
        /// midnight of the chosen day, and returns SetCustomerAccount's result; callers treat zero
        /// or less as failure.
        /// </summary>
        int AddMovement(int branchID, double debt, double receivable, string detail)
        {
            return BussinessManager.SetCustomerAccount(new ECustomerAccount
            {
                CompanyID = UserInfo.CompanyID,
                BranchID = branchID,
                UserID = UserInfo.UserID,
                RecordDate = dateTransactionDate.DateTime.Date,
                PaymentDate = dateTransactionDate.DateTime.Date,
                PromiseDate = dateTransactionDate.DateTime.Date,
                Debt = debt,
                Receivable = receivable,
                Currency = 1,
                CurrencyEntityID = EnumEntity.DV_TL.ToInt32(),
                Transaction1EntityID = EnumEntity.Cash.ToInt32(),
                Transaction2EntityID = EnumEntity.CustomerFormTransferAccountToCustomer.ToInt32(),
                LocationEntityID = EnumEntity.KadikoyKasa.ToInt32(),
                Description = detail,
                IsActive = true
            });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int fromID = lookUpFromBranch.EditValue.ToInt32(), toID = lookUpToBranch.EditValue.ToInt32();
            double total = txtTotal.GetNumericText();
            // Both branches must be set and different, and the amount above zero, e.g. branch 2 to
            // branch 2, or a total of 0, shows the warning.
            if (fromID <= 0 || toID <= 0 || fromID == toID || total <= 0)
            {
                MyMessageBox.MyMboxWarning("İki Farklı Şube ve Tutar Giriniz");
                return;
            }
            string detail = lookUpFromBranch.Text + " > " + lookUpToBranch.Text + " " + txtDescription.Text;
            // The sender gets the amount as receivable and the receiver as debt. ||
            // short-circuits, so a failed first write skips the second, while a failed second
            // write leaves the first one stored.
            if (AddMovement(fromID, 0, total, detail) <= 0 || AddMovement(toID, total, 0, detail) <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            MyMessageBox.MyMboxInformation();
            Close();
        }
    }
}
