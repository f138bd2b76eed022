/*
 * Drives the safe, safe report, safe totals, branch money transfer and cheque/note screens much as
 * a user would, and checks the results against the repository and against printed previews. Each
 * test first posts cash sales, income and expense entries, bank movements or customer account rows
 * through the business layer. It then opens a form, sets its editors and clicks its buttons, and
 * reads the grid rows, grid summaries, the total label or the previewed slip. The constructor
 * points the static UserInfo at the fixture's user, branch and company and reloads the shared
 * caches, so every test starts from that state before any form opens.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using IxnoVio.CheckAndVoucher;
using IxnoVio.Safe;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The safe (kasa) and cheque/note screens driven as a user does, each test on a company of its own.</summary>
    public class FormsSafeTests
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so this initializer creates a fresh
        /// fixture, and with it a separate company, for each test.
        /// </summary>
        readonly DbFixture f = new DbFixture();
        /// <summary>
        /// Read once for the whole class, so every date in these tests is measured from the same
        /// day.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        /// <summary>
        /// The screens read UserInfo and the static caches, not the fixture, so both must be filled
        /// before any form is constructed.
        /// </summary>
        public FormsSafeTests()
        {
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            Repository.LoadEntity();
            Repository.LoadCurrency();
            Repository.LoadBanch(f.Own(new EBranch()));
            Repository.LoadUser(f.Own(new EUser()));
            // Cleared before loading so that rights loaded for another test's user are not left in
            // the list.
            EUserAuthority.ListUserAuthority.Clear();
            Repository.LoadUserAuthority(f.UserID);
        }

        /// <summary>
        /// Searches the whole control tree, child containers included; indexing [0] throws if no
        /// control has that name.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        static GridView View(Form form, string grid) => (GridView)Find<GridControl>(form, grid).MainView;
        static void Click(Form form, string button) => Find<SimpleButton>(form, button).PerformClick();

        /// <summary>
        /// Posts one paid-in-cash sale of a single unit, dated as given, so that the safe has a
        /// cash inflow on that day.
        /// </summary>
        void CashSale(double price, DateTime date)
        {
            // The random six-character suffix gives each sale a stock card of its own, so repeated
            // calls never find an existing card with the same name.
            var sale = f.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, f.Inventory("Çay" + Guid.NewGuid().ToString("N").Substring(0, 6), 10, price), 1, price);
            // The date is overwritten after the transaction is built and before it is saved, so
            // the movement lands on the day under test.
            sale.TransactionDate = date;
            BussinessManager.SetCommerce(sale);
        }

        /// <summary>
        /// Sums the Total column of the branch's safe rows for today only; a branch with no rows
        /// sums to 0.
        /// </summary>
        double SafeTotal(int branchID) => Repository.GetSafe(f.CompanyID, branchID, 0, 7, Today, Today).Rows.Cast<DataRow>().Sum(r => r["Total"].ToDouble());

        /// <summary>
        /// Creates a customer and then reloads the address and customer caches, so that customer
        /// pickers on the forms can find the new record.
        /// </summary>
        ECustomer Customer(string name)
        {
            var c = f.Customer(name);
            Repository.LoadAddress(new EAddress { CompanyID = f.CompanyID });
            Repository.LoadCustomer(new ECustomer { CompanyID = f.CompanyID });
            return c;
        }

        /// <summary>
        /// The figures fit 20% VAT added on top. Today's sale of 100 becomes 120 in, yesterday's 50
        /// becomes 60 carried over, and the 30 on Ali's account is money out, so the safe holds 60
        /// + 120 - 30 = 150.
        /// </summary>
        [Fact]
        public void DailySafe_ListsTheDaysCash_CarriesTheDaysBeforeOver_AndPrintsTheDayEndSlip()
        {
            CashSale(100, Today);
            CashSale(50, Today.AddDays(-1));
            BussinessManager.SetCustomerAccount(f.Account(Customer("Ali").CustomerID, 0, 30, Today));
            using (var form = new FrmSafe())
            {
                form.Show();
                var view = View(form, "gridControlSafe");
                // Only today's movements are listed: the sale and the account entry give two rows,
                // and yesterday's sale appears only in the carried-over figure.
                Assert.Equal(2, view.RowCount);
                Assert.Equal(120, view.Columns["MoneyIn"].Summary[0].SummaryValue.ToDouble());
                Assert.Equal(30, view.Columns["MoneyOut"].Summary[0].SummaryValue.ToDouble());
                string total = Find<Label>(form, "lblTotal").Text;
                Assert.Contains("Devreden: 60,00 ₺", total);
                Assert.Contains("Kasa: 150,00 ₺", total);

                // Captures the text of the print preview that the print button opens, so the
                // day-end slip can be checked as text.
                var slip = PrintingTests.Previewed(() => Find<SimpleButton>(form, "btnPrint").PerformClick());
                Assert.Contains("KASA ÖZETİ", slip);
                Assert.Contains(Today.ToShortDateString(), slip);
                Assert.Contains("120,00", slip);
            }
        }

        /// <summary>
        /// Both sales fall inside a period starting yesterday: 120 + 60 = 180 on the debt side,
        /// shown both in the report and, as a single cash-sales line, in the totals.
        /// </summary>
        [Fact]
        public void SafeReportAndTotals_ShowThePeriodsMovementsAndTotals()
        {
            CashSale(100, Today);
            CashSale(50, Today.AddDays(-1));
            using (var form = new FrmSafeReport())
            {
                form.Show();
                // Moves the start of the period back one day before querying; otherwise the
                // screen's default period would leave yesterday's sale out.
                Find<DateEdit>(form, "dateStartDate").DateTime = Today.AddDays(-1);
                Click(form, "btnQuery");
                var view = View(form, "gridControlSafeReport");
                Assert.Equal(2, view.RowCount);
                Assert.Equal(180, view.Columns["Debt"].Summary[0].SummaryValue.ToDouble());
                Assert.Contains("180,00", Find<Label>(form, "lblTotal").Text);
            }
            using (var form = new FrmSafeTotals())
            {
                form.Show();
                Find<DateEdit>(form, "dateStartDate").DateTime = Today.AddDays(-1);
                Click(form, "btnQuery");
                var view = View(form, "gridControlTotals");
                Assert.Equal("Nakit Satışlar", view.GetRowCellValue(0, "Name"));
                Assert.Equal(180, view.GetRowCellValue(0, "Total").ToDouble());
                var slip = PrintingTests.Previewed(() => Click(form, "btnPrint"));
                // The printed totals slip carries the queried period as "start - end" in short
                // date form.
                Assert.Contains(Today.AddDays(-1).ToShortDateString() + " - " + Today.ToShortDateString(), slip);
                Assert.Contains("180,00", slip);
            }
        }

        /// <summary>
        /// Sends 75 from the test's own branch to a newly created branch and checks that each
        /// branch's safe moves by that amount.
        /// </summary>
        [Fact]
        public void BranchMoneyTransfer_MovesCashFromOneBranchsSafeToTheOthers()
        {
            // The random suffix keeps the branch name unique, because the Single lookup below
            // needs exactly one match.
            string name = "Kadıköy " + Guid.NewGuid().ToString("N").Substring(0, 6);
            BussinessManager.SetBranchAndUser(f.CompanyID, name, "k" + Guid.NewGuid().ToString("N").Substring(0, 10), "Şifre.123", "Kadıköy Kasiyer");
            // Reloaded after the branch is created, so the branch cache and the form's
            // target-branch lookup include the new branch.
            Repository.LoadBanch(f.Own(new EBranch()));
            int other = EBranch.GetBranch().Single(u => u.BranchName == name).BranchID;
            using (var form = new FrmBranchMoneyTransfer())
            {
                form.Show();
                Find<CurrencyTextEdit>(form, "txtTotal").SetNumericText(75);
                // The first save has an amount but no target branch, so the form refuses it with
                // its validation message.
                Assert.Contains("İki Farklı Şube ve Tutar Giriniz", DbFixture.Answer(() => Click(form, "btnSave")));
                Find<LookUpEdit>(form, "lookUpToBranch").EditValue = other;
                Assert.Contains("İşlem Başarılı", DbFixture.Answer(() => Click(form, "btnSave")));
            }
            // The sending branch's safe drops by the amount and the receiving branch's safe rises
            // by the same amount, for today.
            Assert.Equal(-75, SafeTotal(f.BranchID));
            Assert.Equal(75, SafeTotal(other));
            Assert.Contains(name, Repository.GetSafe(f.CompanyID, other, 0, 7, Today, Today).Rows[0]["Detail"].ToString());
        }

        /// <summary>Income 800 and expense 300 in cash, an expense of 150 paid from the bank (no cash), 1000 cash put into the bank, 250 sent to another branch.</summary>
        [Fact]
        public void TotalsAndDaySlip_PutEachCashMovementOnItsOwnLine_AsTheDailySafeCountsIt()
        {
            // Saves a new income or expense card and then an entry of the given total and payment
            // entity on that card, and returns the entry's ID so a bank transaction can point at
            // it.
            Func<bool, double, int, int> entry = (isExpense, total, payment) => DataAccess.SetBusinnessManager.DSafe.SetIncomeAndExpence(f.Own(new EIncomeAndExpence { Total = total, TransactionEntityID = payment,
                TransactionDate = Today, TransactionTime = "11:00", IncomeAndExpenceCardID = DataAccess.SetBusinnessManager.DSafe.SetIncomeAndExpenceCard(f.Own(new EIncomeAndExpenceCard { CardName = "Kart", IsExpence = isExpense })) }));
            // Posts a bank transaction for today; a non-null expenseID ties it to an
            // income/expense entry.
            Action<double, int?> bank = (total, expenseID) => DataAccess.SetBusinnessManager.DBankTransaction.SetBankTransaction(f.Own(new EBankTransaction { TransactionEntityID = 20, Total = total,
                ExpenceAndIncomeID = expenseID, Currency = 1, CurrencyEntityID = 7, TransactionDate = Today, TransactionTime = "12:00" }));
            entry(false, 800, 19);
            entry(true, 300, 19);
            // The 150 expense is recorded as paid from the bank and matched by a -150 bank
            // movement, which keeps it off the cash lines checked below.
            bank(-150, entry(true, 150, (int)EnumEntity.BankPaid));
            bank(1000, null);
            BussinessManager.SetCustomerAccount(f.Account(0, 0, 250, Today, EnumEntity.CustomerFormTransferAccountToCustomer));
            using (var form = new FrmSafeTotals())
            {
                form.Show();
                Click(form, "btnQuery");
                var view = View(form, "gridControlTotals");
                // Zero-total rows are filtered out, and each remaining line is read as "Name
                // Total". The 150 bank-paid expense does not appear.
                Assert.Equal(new[] { "Firma Geliri 800", "Firma Gideri 300", "Giden Para Transferi 1000", "Giden Şube Para Transferi 250" },
                    Enumerable.Range(0, view.RowCount).Where(i => view.GetRowCellValue(i, "Total").ToDouble() != 0).Select(i => view.GetRowCellValue(i, "Name") + " " + view.GetRowCellValue(i, "Total")));
            }
            using (var form = new FrmSafe())
            {
                form.Show();
                // 800 - 300 - 1000 - 250 = -750 left in the safe for the day.
                Assert.Contains("Kasa: -750,00", Find<Label>(form, "lblTotal").Text);
                var slip = PrintingTests.Previewed(() => Click(form, "btnPrint"));
                // The slip lists the balance, then the outflows 300 + 1000 + 250 = 1550, then the
                // inflow of 800, in that order and separated by line breaks.
                Assert.Contains("-750,00\nNakit Kasa\nKasa Çıkışları Toplamı\n1550,00\n800,00\nKasa Girişleri Toplamı", slip);
            }
        }

        /// <summary>
        /// Looks the cheque up by document number in the company's list read from the repository;
        /// it returns null once the cheque is deleted, and it throws if two cheques share the
        /// number.
        /// </summary>
        ECheckAndVoucher Cheque(string number) => Repository.GetListCheckAndVoucher(f.Own(new ECheckAndVoucher())).SingleOrDefault(u => u.DocumentNumber == number);

        [Fact]
        public void CheckAndVoucher_PostsOnTheCustomersAccount_AndIsListedByDueDateAndStatus()
        {
            var customer = Customer("Çekçi");
            using (var form = new FrmAddCheckAndVoucher(0))
            {
                form.Show();
                Find<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Find<TextEdit>(form, "txtDocumentNumber").Text = "CK-1";
                Find<CurrencyTextEdit>(form, "txtTotal").SetNumericText(500);
                Find<DateEdit>(form, "datePromiseDate").DateTime = Today.AddDays(10);
                Assert.Contains("İşlem Başarılı", DbFixture.Answer(() => Click(form, "btnSave")));
            }
            var cheque = Cheque("CK-1");
            // A newly entered cheque is recorded as a customer cheque in the portfolio, with the
            // amount as a receivable and the chosen due date.
            Assert.Equal(new object[] { "Müşteri Çeki", "Portföyde", 500d, Today.AddDays(10) }, new object[] { cheque.Record, cheque.Status, cheque.Receivable, cheque.PromiseDate });
            // Saving also puts the cheque into the static list of cheques, and not only into the
            // database.
            Assert.Contains(ECheckAndVoucher.GetCheckAndVoucher(), u => u.CheckAndVoucherID == cheque.CheckAndVoucherID);
            // Posting the cheque to the customer's account leaves the customer with a balance of
            // 500.
            Assert.Equal(500, Repository.GetCustomerBalance(customer.CustomerID));

            using (var form = new FrmCheckAndVoucherReport())
            {
                form.Show();
                var view = View(form, "gridControlCheckAndVoucher");
                Assert.Equal(1, view.RowCount);
                Assert.Equal("Çekçi Yılmaz", view.GetRowCellValue(0, "Customer").ToString().Trim());
                // The cheque's status is the one saved by default, so filtering on another status
                // code lists nothing.
                Find<LookUpEdit>(form, "lookUpStatus").EditValue = 151;
                Click(form, "btnQuery");
                Assert.Equal(0, view.RowCount);
                Find<LookUpEdit>(form, "lookUpStatus").EditValue = 150;
                // Back on the saved status, but the period now ends at Today+9, one day before the
                // cheque's due date of Today+10, so it falls outside.
                Find<DateEdit>(form, "dateFinishDate").DateTime = Today.AddDays(9);
                Click(form, "btnQuery");
                Assert.Equal(0, view.RowCount);
            }
        }

        [Fact]
        public void CheckAndVoucher_Bounced_Endorsed_AndDeleted_KeepTheAccountsInStep()
        {
            var customer = Customer("Veren");
            var supplier = Customer("Alan");
            // Opens the cheque form for a new cheque (id 0) or an existing one. The fields that
            // identify a cheque are filled only when creating it, while every call sets the status
            // and the endorsement customer before clicking the given button.
            void Edit(int id, int status, string button = "btnSave")
            {
                using (var form = new FrmAddCheckAndVoucher(id))
                {
                    form.Show();
                    if (id == 0)
                    {
                        Find<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                        Find<TextEdit>(form, "txtDocumentNumber").Text = "SN-7";
                        Find<LookUpEdit>(form, "lookUpType").EditValue = 141;
                        Find<CurrencyTextEdit>(form, "txtTotal").SetNumericText(200);
                    }
                    Find<LookUpEdit>(form, "lookUpStatus").EditValue = status;
                    Find<SearchLookUpEdit>(form, "searchLookUpCiroCustomer").EditValue = supplier.CustomerID;
                    Assert.Contains("İşlem Başarılı", DbFixture.Answer(() => Click(form, button)));
                }
            }
            // Reads both balances in the order customer, supplier, so each assertion compares a
            // pair.
            double[] Balances() => new[] { Repository.GetCustomerBalance(customer.CustomerID), Repository.GetCustomerBalance(supplier.CustomerID) };

            Edit(0, 150);
            int id = Cheque("SN-7").CheckAndVoucherID;
            // A freshly saved cheque of 200 puts 200 on the giving customer's balance and nothing
            // on the supplier's.
            Assert.Equal(new[] { 200d, 0 }, Balances());
            Edit(id, 153);
            Assert.Equal("Karşılıksız", Cheque("SN-7").Status);
            // Once the cheque shows as bounced, the 200 entered for it is removed from the
            // customer's balance.
            Assert.Equal(new[] { 0d, 0 }, Balances());
            Edit(id, 152);
            Assert.Equal("Alan Yılmaz", Cheque("SN-7").CiroCustomer.Trim());
            // Endorsing restores the customer's 200 and puts -200 on the supplier the cheque was
            // handed to.
            Assert.Equal(new[] { 200d, -200 }, Balances());
            Edit(id, 152, "btnDelete");
            Assert.Null(Cheque("SN-7"));
            Assert.DoesNotContain(ECheckAndVoucher.GetCheckAndVoucher(), u => u.CheckAndVoucherID == id);
            // Deleting the cheque removes it from the database and from the static cache, and
            // takes both account postings back to zero.
            Assert.Equal(new[] { 0d, 0 }, Balances());
        }
    }
}
