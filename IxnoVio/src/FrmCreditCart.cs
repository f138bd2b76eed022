/*
 * Keeps the company's credit cards. The grid lists every cached card joined to its bank account,
 * and a double-click loads that card into the fields through SetCard. Save and delete both send
 * the card to BussinessManager.SetBankCreditCard; after a successful write, Save updates the
 * EBankCreditCard cache, clears the fields and rebuilds the grid from that cache.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// The company's credit cards on its bank accounts (not FrmBankCreditcard, the card
    /// transaction report). A card is written to the server at once and then cached.
    /// </summary>
    public partial class FrmCreditCart : Form
    {
        /// <summary>
        /// The card loaded into the fields; null means the next save builds a new card for the
        /// user's company.
        /// </summary>
        EBankCreditCard creditCard;

        public FrmCreditCart(int creditCardID)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            MyControls.SetSimpleButton(btnSave);
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount);
            GetList();
            // An ID of 0 or less makes the predicate false for every card, so SetCard gets null
            // and the form opens blank.
            SetCard(EBankCreditCard.GetBankCreditCard().FirstOrDefault(u => creditCardID > 0 && u.CreditCardID == creditCardID));
        }

        void GetList()
        {
            // An inner join, so a card whose BankAccountID matches no cached bank account is left
            // out of the grid; Card holds the entity itself so a double-click can read it back
            // from the "Card" column.
            gridControlCreditCard.DataSource = (from c in EBankCreditCard.GetBankCreditCard()
                                                join b in EBankAccount.GetBankAccount() on c.BankAccountID equals b.BankAccountID
                                                select new { c.Name, b.BankAccountName, c.CardNo, c.CardLimit, c.AccountCutDay, c.LastPaymentDay, c.Detail, Card = c }).ToList();
        }

        void SetCard(EBankCreditCard card)
        {
            creditCard = card;
            txtName.Text = card?.Name;
            txtCardNo.Text = card?.CardNo;
            txtCardLimit.SetNumericText(card?.CardLimit ?? 0);
            spinAccountCutDay.EditValue = card?.AccountCutDay ?? 1;
            spinLastPaymentDay.EditValue = card?.LastPaymentDay ?? 1;
            txtDetail.Text = card?.Detail;
            // With a null card the bank account lookup keeps its current value, so a new card
            // starts on the last chosen account.
            if (card != null)
                lookUpBankAccount.EditValue = card.BankAccountID;
        }

        void Save(EBankCreditCard card)
        {
            int id = BussinessManager.SetBankCreditCard(card);
            // An ID of 0 or less counts as a failed write, and the cache, fields and grid stay as
            // they were.
            if (id <= 0)
            {
                MyMessageBox.MyMboxError();
                return;
            }
            // The card is taken out of the cache and, unless deleted, put back with the ID the
            // server returned, so a deleted card drops out of the grid.
            EBankCreditCard.GetBankCreditCard().Remove(card);
            card.CreditCardID = id;
            if (!card.IsDeleted)
                EBankCreditCard.SetBankCreditCard(card);
            MyMessageBox.MyMboxInformation();
            // Clearing creditCard makes the next save create a new card instead of writing over
            // this one.
            SetCard(null);
            GetList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (lookUpBankAccount.EditValue.ToInt32() <= 0 || txtName.Text.Trim() == "")
            {
                MyMessageBox.MyMboxWarning("Banka Hesabı ve Kart Adı Giriniz");
                return;
            }
            EBankCreditCard card = creditCard ?? new EBankCreditCard { CompanyID = UserInfo.CompanyID };
            card.BankAccountID = lookUpBankAccount.EditValue.ToInt32();
            card.Name = txtName.Text.Trim();
            card.CardNo = txtCardNo.Text;
            card.CardLimit = txtCardLimit.GetNumericText();
            card.AccountCutDay = spinAccountCutDay.EditValue.ToInt32();
            card.LastPaymentDay = spinLastPaymentDay.EditValue.ToInt32();
            card.Detail = txtDetail.Text;
            Save(card);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (creditCard == null || MyMessageBox.MyMboxConfirm("Kartı Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;
            creditCard.IsDeleted = true;
            Save(creditCard);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            SetCard(null);
        }

        private void gridViewCreditCard_DoubleClick(object sender, EventArgs e)
        {
            SetCard(gridViewCreditCard.GetFocusedRowCellValue("Card") as EBankCreditCard);
        }
    }
}
