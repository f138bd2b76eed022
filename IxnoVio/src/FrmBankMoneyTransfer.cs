/*
 * Records a transfer as two bank transactions. btnSave_Click checks the two accounts and the
 * amount, then calls AddTransfer twice with opposite signs and closes the form. Each AddTransfer
 * call builds an EBankTransaction dated from the date editor and saves it through
 * FrmHavaleEFT.SaveBankTransaction, with a fresh ECustomerAccount and the DV_TL entity.
 */
using System;
using System.Windows.Forms;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Money moved between two of the company's bank accounts: a transfer row out of one and one
    /// into the other, both into the cache that SetOtoProcess sends.
    /// </summary>
    public partial class FrmBankMoneyTransfer : Form
    {
        public FrmBankMoneyTransfer()
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpBankAccount(lookUpFromBankAccount);
            LookUpEdits.FillLookUpBankAccount(lookUpToBankAccount);
            dateTransactionDate.DateTime = DateTime.Now;
        }

        void AddTransfer(int bankAccountID, double total)
        {
            // When the description is blank, Detail falls back to the form's caption.
            var bankTransaction = new EBankTransaction
            {
                BankAccountID = bankAccountID,
                TransactionEntityID = EnumEntity.AddBankTransfer.ToInt32(),
                Total = total,
                TransactionDate = dateTransactionDate.DateTime,
                Detail = txtDescription.Text.Trim() == "" ? Text : txtDescription.Text
            };
            FrmHavaleEFT.SaveBankTransaction(bankTransaction, new ECustomerAccount(), EnumEntity.DV_TL.ToInt32());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int fromID = lookUpFromBankAccount.EditValue.ToInt32(), toID = lookUpToBankAccount.EditValue.ToInt32();
            double total = txtTotal.GetNumericText();
            // This rejects a missing account, the same account on both sides (for example 3 to 3),
            // and a total of 0 or less.
            if (fromID <= 0 || toID <= 0 || fromID == toID || total <= 0)
            {
                MyMessageBox.MyMboxWarning("İki Farklı Banka Hesabı ve Tutar Giriniz");
                return;
            }
            // For a total of 500, the sending account gets a row of -500 and the receiving account
            // a row of +500, so the two rows sum to zero.
            AddTransfer(fromID, -total);
            AddTransfer(toID, total);
            MyMessageBox.MyMboxInformation();
            // The form closes after one save, so each opening records one transfer.
            Close();
        }
    }
}
