/*
 * Drives the bank, POS, credit card and income/expense screens for one company that IClassFixture
 * shares across every test in the class. Each form is filled in by control name and saved through
 * DbFixture.Answer. Records saved from a screen are then found in static caches and sent to the
 * server by SetOtoProcess, and Send runs that process until a chosen record reports IsAddedServer.
 * Results are checked through Repository queries, customer balances and report grids. Because the
 * company is shared, tests use distinct account and card names and select rows by their new IDs,
 * or take the last transaction of one account.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The bank, POS, credit card and income/expense screens, driven as a user does, for a company on the SQL Server stand-in.</summary>
    public class FormsBankTests : IClassFixture<DbFixture>
    {
        readonly DbFixture f;

        public FormsBankTests(DbFixture fixture)
        {
            // Reconnects for every test because CurrentCulture belongs to the thread, and a test
            // may run on a different thread from the one the fixture was built on.
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            // Fills the static caches for this company before the forms open; later steps look up
            // newly saved records in such caches.
            Repository.LoadCurrency();
            Repository.LoadBank();
            Repository.LoadUser(new EUser { CompanyID = f.CompanyID });
            Repository.LoadBanch(new EBranch { CompanyID = f.CompanyID });
        }

        static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>SetOtoProcess sends the cached rows to the server, as it does while the program runs.</summary>
        void Send(Func<bool> done)
        {
            // Replaces the static company info with one that has Bank and Safe set before the
            // process starts.
            CompanyInformation.CompanyInfo = new ECompanyInfo { CompanyID = f.CompanyID, Bank = true, Safe = true };
            SetOtoProcess.StartSetOtoProcess();
            // Polls up to 80 times at 250 ms, about 20 seconds, and stops early once done() is
            // true; finally stops the process even if the predicate throws.
            try { for (int i = 0; i < 80 && !done(); i++) Thread.Sleep(250); }
            finally { SetOtoProcess.StopSetOtoProcess(); }
            // Checked again after stopping, so a timeout fails the test here and not later with a
            // confusing assertion.
            Assert.True(done());
        }

        static string Save(Form form, string button = "btnSave")
        {
            // Shows the form before clicking so its load code has run; Answer then confirms each
            // box and returns the texts shown.
            form.Show();
            return DbFixture.Answer(() => Get<SimpleButton>(form, button).PerformClick());
        }

        EBankAccount BankAccount(string name)
        {
            // An ID of 0 opens the form for a new account; the account is then found in the cache
            // by name and company.
            using (var form = new FrmBankAccount(0))
            {
                Get<TextEdit>(form, "txtAccountName").Text = name;
                Get<TextEdit>(form, "txtIban").Text = "TR00 0001";
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            var account = EBankAccount.GetBankAccount().Single(u => u.BankAccountName == name && u.CompanyID == f.CompanyID);
            // The cached object itself is returned, so later reads of IsAddedServer see updates
            // made by the send process.
            Send(() => account.IsAddedServer);
            return account;
        }

        ECustomer Customer(string name)
        {
            // The customer is written straight to the database, so the address and customer caches
            // are reloaded to include it.
            var customer = f.Customer(name);
            Repository.LoadAddress(new EAddress { CompanyID = f.CompanyID });
            Repository.LoadCustomer(new ECustomer { CompanyID = f.CompanyID });
            return customer;
        }

        EBankTransaction Transaction(int bankAccountID) =>
            Repository.GetListBankTransaction(new EBankTransaction { CompanyID = f.CompanyID, BankAccountID = bankAccountID }).Last();

        [Fact]
        public void BankAccount_IsSentToTheServer_AndDeletedFromTheList()
        {
            var account = BankAccount("Vadesiz " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var row = Repository.GetListBankAccount(new EBankAccount { CompanyID = f.CompanyID }).Rows.Cast<DataRow>().Single(r => r["BankAccountID"].ToInt32() == account.BankAccountID);
            Assert.Equal("TR00 0001", row["Iban"]);
            // The server copy keeps the typed IBAN and shows type TL, although the test chose no
            // type.
            Assert.Equal("TL", row["AccountTypeName"]);

            using (var form = new FrmBankAccount(account.BankAccountID))
                Assert.Contains("Hesabı Silmek İstiyor Musunuz?", Save(form, "btnDelete"));
            Send(() => account.IsAddedServer);
            Assert.DoesNotContain(Repository.GetListBankAccount(new EBankAccount { CompanyID = f.CompanyID }).Rows.Cast<DataRow>(), r => r["BankAccountID"].ToInt32() == account.BankAccountID);
        }

        [Fact]
        public void PosAccount_WithANewPos_ThenPosCollection_AndItsEdit_ReachTheReport()
        {
            var bank = BankAccount("Pos Banka");
            using (var form = new FrmBankPosAccount())
            {
                form.Show();
                var lookUpPos = Get<LookUpEdit>(form, "lookUpPos");
                // Clicks the lookup's second button; Answer types "Bonus" into the input box that
                // opens and confirms it with OK.
                DbFixture.Answer(() => lookUpPos.PerformClick(lookUpPos.Properties.Buttons[1]), "Bonus");
                var pos = EBankPos.GetBankPos().Single(u => u.BankPosName == "Bonus" && u.CompanyID == f.CompanyID);
                Send(() => pos.IsAddedServer);
                lookUpPos.EditValue = pos.PosID;
                Get<LookUpEdit>(form, "lookUpBankAccount").EditValue = bank.BankAccountID;
                // A fixed fee of 1 and a fee of 2 percent; both are used in the report check at
                // the end.
                Get<CurrencyTextEdit>(form, "txtExpenceCash").SetNumericText(1);
                Get<SpinEdit>(form, "spinExpensePercent").EditValue = 2m;
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            var posAccount = EBankPosAccount.GetBankPosAccount().Single(u => u.BankAccountID == bank.BankAccountID);
            Send(() => posAccount.IsAddedServer);
            Assert.Single(Repository.GetListBankPosAccount(new EBankPosAccount { CompanyID = f.CompanyID }).Rows.Cast<DataRow>(), r => r["PosName"].ToString() == "Bonus");

            var customer = Customer("Pos Müşteri");
            using (var form = new FrmCustomerPosCollection(customer.CustomerID, 0))
            {
                Get<LookUpEdit>(form, "lookUpPos").EditValue = posAccount.PosAccountID;
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(500);
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            var bt = Transaction(bank.BankAccountID);
            // A collection of 500 is money in on the POS account's bank, linked to the customer,
            // and raises the customer's balance to 500.
            Assert.Equal((16, 500d, customer.CustomerID), (bt.TransactionEntityID, bt.MoneyIn, bt.CustomerID.Value));
            Assert.Equal(500, Repository.GetCustomerBalance(customer.CustomerID));

            // A customer ID of 0 with a transaction ID opens the existing collection; 400 replaces
            // 500 in both the transaction and the balance instead of being added to it.
            using (var form = new FrmCustomerPosCollection(0, bt.BankTransactionID))
            {
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(400);
                Save(form);
            }
            Assert.Equal(400, Transaction(bank.BankAccountID).Total);
            Assert.Equal(400, Repository.GetCustomerBalance(customer.CustomerID));

            using (var form = new FrmBankPosCollectionReport())
            {
                Save(form, "btnQuery");
                var row = ((System.Collections.Generic.List<EBankTransaction>)Get<GridControl>(form, "gridControlPosReport").DataSource).Single(u => u.BankTransactionID == bt.BankTransactionID);
                // Expense is 400 × 2 / 100 + 1 = 9, from the percent and fixed fee set above,
                // compared to two decimal places.
                Assert.Equal(400 * 2 / 100d + 1, row.ExpenseTotal, 2);
            }
        }

        [Fact]
        public void HavaleFromACustomer_DepositWithdrawal_AndTransferBetweenBanks()
        {
            var a = BankAccount("Havale A");
            var b = BankAccount("Havale B");
            var customer = Customer("Havale Müşteri");
            using (var form = new FrmHavaleEFT(0, EnumEntity.AddBankTransfer.ToInt32()))
            {
                // A transfer from a customer gives money in of 300 on account A and a customer
                // balance of 300.
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Get<LookUpEdit>(form, "lookUpBankAccount").EditValue = a.BankAccountID;
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(300);
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            Assert.Equal((18, 300d), (Transaction(a.BankAccountID).TransactionEntityID, Transaction(a.BankAccountID).MoneyIn));
            Assert.Equal(300, Repository.GetCustomerBalance(customer.CustomerID));

            using (var form = new FrmHavaleEFT(0, EnumEntity.AddBankTransaction.ToInt32()))
            {
                Get<LookUpEdit>(form, "lookUpBankAccount").EditValue = b.BankAccountID;
                // With no customer and the second direction chosen, the transaction total on B is
                // -120.
                Get<RadioGroup>(form, "radioDirection").SelectedIndex = 1;
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(120);
                Save(form);
            }
            Send(() => EBankTransaction.GetBankTransaction().All(u => u.IsAddedServer));
            Assert.Equal((20, -120d), (Transaction(b.BankAccountID).TransactionEntityID, Transaction(b.BankAccountID).Total));

            using (var form = new FrmBankMoneyTransfer())
            {
                Get<LookUpEdit>(form, "lookUpFromBankAccount").EditValue = a.BankAccountID;
                Get<LookUpEdit>(form, "lookUpToBankAccount").EditValue = b.BankAccountID;
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(250);
                Save(form);
            }
            Send(() => EBankTransaction.GetBankTransaction().All(u => u.IsAddedServer));
            // After 250 moves from A to B, the running balances are 300 - 250 = 50 on A and -120 +
            // 250 = 130 on B.
            Assert.Equal((-250d, 50d), (Transaction(a.BankAccountID).Total, Transaction(a.BankAccountID).Balance));
            Assert.Equal((250d, 130d), (Transaction(b.BankAccountID).Total, Transaction(b.BankAccountID).Balance));
        }

        [Fact]
        public void CreditCard_ThenPayingACustomerWithIt_IsMoneyOutOfTheCard()
        {
            var bank = BankAccount("Kart Banka");
            using (var form = new FrmCreditCart(0))
            {
                Get<LookUpEdit>(form, "lookUpBankAccount").EditValue = bank.BankAccountID;
                Get<TextEdit>(form, "txtName").Text = "Şirket Kartı";
                Get<CurrencyTextEdit>(form, "txtCardLimit").SetNumericText(10000);
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            var card = EBankCreditCard.GetBankCreditCard().Single(u => u.BankAccountID == bank.BankAccountID);
            // A positive ID shows the card received a database ID when it was saved.
            Assert.True(card.CreditCardID > 0);

            var customer = Customer("Tedarikçi");
            using (var form = new FrmCreditCardPayment(0, customer.CustomerID, false))
            {
                Get<LookUpEdit>(form, "lookUpCreditCard").EditValue = card.CreditCardID;
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(200);
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            var bt = Transaction(bank.BankAccountID);
            // Paying 200 with the card is money out from the card's bank account, tied to the
            // card, and leaves the customer at -200.
            Assert.Equal((17, card.CreditCardID, 200d, 0d), (bt.TransactionEntityID, bt.CreditCardID.Value, bt.MoneyOut, bt.MoneyIn));
            Assert.Equal(-200, Repository.GetCustomerBalance(customer.CustomerID));
        }

        [Fact]
        public void ExpenseCard_ThenAnExpensePaidFromTheBank_ThenInCash_AndTheReport()
        {
            var bank = BankAccount("Gider Banka");
            string name = "Kira " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var form = new FrmAddIncomeAndExpenceCard())
            {
                Get<TextEdit>(form, "txtCardName").Text = name;
                // Only the name is entered, yet the card must come out as an expense card.
                Save(form);
            }
            var card = EIncomeAndExpenceCard.GetIncomeAndExpenceCard().Single(u => u.CardName == name);
            Assert.True(card.IsExpence);
            Send(() => card.IsAddedServer);

            using (var form = new FrmAddIncomeAndExpence(0, true))
            {
                Get<LookUpEdit>(form, "lookUpCard").EditValue = card.IncomeAndExpenceCardID;
                Get<CurrencyTextEdit>(form, "txtTotal").SetNumericText(1000);
                // The second payment choice with a bank account creates a bank transaction of
                // -1000 linked to the entry.
                Get<RadioGroup>(form, "radioPayment").SelectedIndex = 1;
                Get<LookUpEdit>(form, "lookUpBankAccount").EditValue = bank.BankAccountID;
                Assert.Contains("İşlem Başarılı", Save(form));
            }
            var entry = EIncomeAndExpence.GetExpenceAndIncome().Single(u => u.IncomeAndExpenceCardID == card.IncomeAndExpenceCardID);
            Send(() => entry.IsAddedServer);
            var bt = Transaction(bank.BankAccountID);
            Assert.Equal((20, -1000d, entry.IncomeAndExpenceID), (bt.TransactionEntityID, bt.Total, bt.ExpenceAndIncomeID.Value));

            using (var form = new FrmAddIncomeAndExpence(entry.IncomeAndExpenceID, true))
            {
                Assert.Equal(bank.BankAccountID, Get<LookUpEdit>(form, "lookUpBankAccount").EditValue.ToInt32());
                // Reopening shows the stored bank; switching to the first choice (cash) must
                // remove the entry's bank transaction.
                Get<RadioGroup>(form, "radioPayment").SelectedIndex = 0;
                Save(form);
            }
            entry = EIncomeAndExpence.GetExpenceAndIncome().Single(u => u.IncomeAndExpenceCardID == card.IncomeAndExpenceCardID);
            Send(() => entry.IsAddedServer);
            Assert.DoesNotContain(Repository.GetListBankTransaction(new EBankTransaction { CompanyID = f.CompanyID }), u => u.ExpenceAndIncomeID == entry.IncomeAndExpenceID);

            using (var form = new FrmAddIncomeAndExpence(0))
            {
                Save(form, "btnQuery");
                Assert.Contains("Gider: " + 1000d.FormatC2(), Get<Label>(form, "lblTotal").Text);
                // One row, because the edit changed the existing entry instead of adding another.
                Assert.Equal(1, ((GridView)Get<GridControl>(form, "gridControlIncomeAndExpence").MainView).RowCount);
            }
        }
    }
}
