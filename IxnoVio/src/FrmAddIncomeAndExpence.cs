/*
 * Serves as both an income/expense entry window and its date-filtered report. In entry mode the
 * constructor loads the entry by ID or starts a blank one, and it picks the payment choice from
 * the entry's bank row. btnSave_Click then validates the input, fills the entry, and creates,
 * updates or flags the bank row deleted before the entry is cached. In report mode a query loads
 * the company's entries, filters them by date in memory and totals them. Delete removes an entry
 * on the server and then in the cache, and a double-click opens the row in a separate entry
 * window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors.Controls;
using LanveRo;
using Model;

namespace IxnoVio
{
    /// <summary>
    /// Entry mode (isEntry) adds or edits one income/expense paid in cash, from a bank account or
    /// by credit card; report mode lists them. An entry goes into the cache with its bank row, and
    /// SetOtoProcess sends both (the bank row then carries the entry's ID).
    /// </summary>
    public partial class FrmAddIncomeAndExpence : Form
    {
        /// <summary>
        /// Set only in entry mode. Its only reader, btnSave_Click, is wired to a button on the
        /// entry panel, which report mode hides.
        /// </summary>
        readonly EIncomeAndExpence incomeAndExpence;

        /// <summary>
        /// Without the flag the form opens in report mode, and the ID goes unused.
        /// </summary>
        public FrmAddIncomeAndExpence(int incomeAndExpenceID) : this(incomeAndExpenceID, false)
        {
        }

        public FrmAddIncomeAndExpence(int incomeAndExpenceID, bool isEntry)
        {
            InitializeComponent();
            MyControls.SetForm(this);
            pnlEntry.Visible = isEntry;
            pnlFilter.Visible = gridControlIncomeAndExpence.Visible = !isEntry;
            if (!isEntry)
            {
                // MyControls.OpenForm tells open windows apart by Name; the report and the entry are both open at once.
                Name += "Report";
                Text = "Gelir/Gider Raporu";
                // Both ends of the range start at today, so a first query lists only today's
                // entries.
                dateStartDate.DateTime = dateFinishDate.DateTime = DateTime.Now;
                return;
            }
            // Shrinks the window to fit the entry controls, since the filter panel and grid are
            // hidden.
            ClientSize = new System.Drawing.Size(txtDescription.Right + 10, btnSave.Bottom + 10);
            MyControls.SetSimpleButton(btnSave);
            // The credit-card choice uses the value 21. The constructor and btnSave_Click test
            // that same value.
            radioPayment.Properties.Items.AddRange(new[] { new RadioGroupItem(EnumEntity.Cash.ToInt32(), "Nakit"), new RadioGroupItem(EnumEntity.BankPaid.ToInt32(), "Banka"), new RadioGroupItem(21, "Kredi Kartı") });
            LookUpEdits.FillLookUpIncomeAndExpence(lookUpCard);
            LookUpEdits.FillLookUpBankAccount(lookUpBankAccount);
            LookUpEdits.FillLookUpCreditCard(lookUpCreditCard);
            // An ID above 0 loads the stored entry; otherwise a blank entry is built and later
            // saved as new.
            incomeAndExpence = incomeAndExpenceID > 0 ? Repository.GetIncomeAndExpence(incomeAndExpenceID) : new EIncomeAndExpence();
            EBankTransaction bt = incomeAndExpence.EBankTransaction;
            // No bank row means cash, and a row with CreditCardID above 0 means card. Any other
            // row means bank: e.g. CreditCardID 0 with BankAccountID 4 selects Banka.
            radioPayment.EditValue = bt == null ? EnumEntity.Cash.ToInt32() : bt.CreditCardID > 0 ? 21 : EnumEntity.BankPaid.ToInt32();
            dateTransactionDate.DateTime = incomeAndExpence.TransactionDate ?? DateTime.Now;
            // A new entry stops here with the card, total and description left empty.
            if (incomeAndExpenceID == 0)
                return;
            lookUpCard.EditValue = incomeAndExpence.IncomeAndExpenceCardID;
            txtTotal.SetNumericText(incomeAndExpence.Total);
            txtDescription.Text = incomeAndExpence.Detail;
            // Only the lookup that matches the payment chosen above is filled.
            if (bt?.CreditCardID > 0)
                lookUpCreditCard.EditValue = bt.CreditCardID;
            else if (bt != null)
                lookUpBankAccount.EditValue = bt.BankAccountID;
        }

        /// <summary>
        /// Rows come from Select() as an array, so marking them deleted inside the loop does not
        /// disturb the iteration. AcceptChanges then drops them before the table is bound. E.g. an
        /// income of 100 and an expense of 30 in range show Gelir 100, Gider 30, Fark 70.
        /// </summary>
        void GetData()
        {
            DataTable dt = Repository.GetListIncomeAndExpence(new EIncomeAndExpence { CompanyID = UserInfo.CompanyID });
            double income = 0, expense = 0;
            foreach (DataRow row in dt.Select())
            {
                DateTime date = row["TransactionDate"].ToDateTime().Date;
                // Dates are compared without time and both ends count. A start date after the
                // finish date drops every row.
                if (date < dateStartDate.DateTime.Date || date > dateFinishDate.DateTime.Date) row.Delete();
                else if (row["IsExpense"].ToBoolean()) expense += row["Total"].ToDouble();
                else income += row["Total"].ToDouble();
            }
            dt.AcceptChanges();
            gridControlIncomeAndExpence.DataSource = dt;
            lblTotal.Text = "Gelir: " + income.FormatC2() + "   Gider: " + expense.FormatC2() + "   Fark: " + (income - expense).FormatC2();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            double total = txtTotal.GetNumericText();
            int payment = radioPayment.EditValue.ToInt32();
            int cardID = lookUpCard.EditValue.ToInt32();
            EIncomeAndExpenceCard card = cardID > 0 ? EIncomeAndExpenceCard.GetIncomeAndExpenceCard(cardID) : null;
            EBankCreditCard creditCard = EBankCreditCard.GetBankCreditCard().Find(u => u.CreditCardID == lookUpCreditCard.EditValue.ToInt32());
            // For the card choice the account comes from the chosen card's BankAccountID, or 0
            // when no card matches. Otherwise it comes from the bank account lookup.
            int bankAccountID = payment == 21 ? creditCard?.BankAccountID ?? 0 : lookUpBankAccount.EditValue.ToInt32();
            // && binds before ||, so the account test applies only to non-cash payments. Cash
            // needs just a card and a total above 0.
            if (card == null || total <= 0 || payment != EnumEntity.Cash.ToInt32() && bankAccountID <= 0)
            {
                MyMessageBox.MyMboxWarning("Kart, Tutar ve Ödeme Hesabı Giriniz");
                return;
            }
            incomeAndExpence.IncomeAndExpenceCardID = card.IncomeAndExpenceCardID;
            incomeAndExpence.Total = total;
            incomeAndExpence.TransactionEntityID = payment;
            incomeAndExpence.TransactionDate = dateTransactionDate.DateTime;
            // The time is the moment of saving, so an edit overwrites the original time.
            incomeAndExpence.TransactionTime = DateTime.Now.ToString("HH:mm:ss");
            incomeAndExpence.Detail = txtDescription.Text;
            incomeAndExpence.UserID = UserInfo.UserID;
            incomeAndExpence.BranchID = UserInfo.BranchID;
            incomeAndExpence.CompanyID = UserInfo.CompanyID;
            // Clearing the flag marks the entry to be sent again, whether it is new or edited.
            incomeAndExpence.IsAddedServer = false;
            EBankTransaction bt = incomeAndExpence.EBankTransaction;
            // Paid in cash, an edited entry's bank row is deleted with it and the entry counts in the safe again.
            if (payment == EnumEntity.Cash.ToInt32())
            {
                if (bt != null) bt.IsDeleted = true;
            }
            else
            {
                // An edited entry reuses its bank row, and a deleted flag left by an earlier cash
                // save is cleared.
                bt = bt ?? new EBankTransaction();
                bt.IsDeleted = false;
                // A card spending is always money out; through the bank account an expense is money out.
                bt.TransactionEntityID = payment == 21 ? 21 : EnumEntity.AddBankTransaction.ToInt32();
                bt.CreditCardID = payment == 21 ? creditCard.CreditCardID : 0;
                bt.BankAccountID = bankAccountID;
                // E.g. a bank-paid expense of 250 is stored as -250, a bank-paid income as 250,
                // and a card payment as 250 whatever the card kind.
                bt.Total = payment != 21 && card.IsExpence.ToBoolean() ? -total : total;
                bt.Currency = 1;
                bt.CurrencyEntityID = EnumEntity.DV_TL.ToInt32();
                bt.TransactionDate = incomeAndExpence.TransactionDate;
                bt.TransactionTime = incomeAndExpence.TransactionTime;
                // The bank row's text starts with the card name so the row can be told apart in
                // bank listings.
                bt.Detail = card.CardName + " " + txtDescription.Text;
                bt.UserID = UserInfo.UserID;
                bt.BranchID = UserInfo.BranchID;
                bt.CompanyID = UserInfo.CompanyID;
                incomeAndExpence.EBankTransaction = bt;
            }
            EIncomeAndExpence.SetIncomeAndExpence(incomeAndExpence);
            MyMessageBox.MyMboxInformation();
            Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only an ID above 0 goes on to the confirm question.
            int id = gridViewIncomeAndExpence.GetFocusedRowCellValue("IncomeAndExpenceID").ToInt32();
            if (id <= 0 || MyMessageBox.MyMboxConfirm("İşlemi Silmek İstiyor Musunuz?") != DialogResult.Yes)
                return;
            // The server delete comes first, then the cache copy, and the re-query applies the
            // current date range again.
            BussinessManager.SetDeleteIncomeAndExpence(id);
            EIncomeAndExpence.DeleteIncomeAndExpence(id);
            GetData();
        }

        private void gridViewIncomeAndExpence_DoubleClick(object sender, EventArgs e)
        {
            int id = gridViewIncomeAndExpence.GetFocusedRowCellValue("IncomeAndExpenceID").ToInt32();
            // A save there updates the cache and closes that window, but this grid changes only on
            // the next query or delete.
            if (id > 0)
                MyControls.OpenForm(new FrmAddIncomeAndExpence(id, true));
        }

        private void pnlButton_ClickQuery(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// Print and both exports take the grid as last queried.
        /// </summary>
        private void pnlButton_ClickPrint(object sender, EventArgs e)
        {
            MyControls.Print(gridControlIncomeAndExpence, "GELİR/GİDER RAPORU");
        }

        private void pnlButton_ClickPdfExport(object sender, EventArgs e)
        {
            MyControls.ExportPDF(gridControlIncomeAndExpence);
        }

        private void pnlButton_ClickExcelExport(object sender, EventArgs e)
        {
            MyControls.ExportExcel(gridControlIncomeAndExpence);
        }
    }
}
