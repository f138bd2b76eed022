/*
 * Writes sales, purchases, customer account lines, bank moves and cash incomes and expenses
 * through BussinessManager and DataAccess. It then reads them back through Repository's report
 * queries and compares them with totals worked out by hand. The stock and cash tests sum over a
 * whole company, so each builds its own DbFixture and company. The other tests share the class
 * fixture and narrow each report to a customer or bank account made in that test. Every date is
 * relative to Today.
 */
using System;
using System.Data;
using System.Linq;
using BusinessLayer;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The report families read through Repository after the program's own writes, on the SQL Server stand-in.</summary>
    public class ReportTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// Shared by the tests through IClassFixture, so rows from one test stay in this company
        /// for the next.
        /// </summary>
        readonly DbFixture f;
        /// <summary>
        /// Taken once, so the dates written and the ranges queried agree even if a run crosses
        /// midnight.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;

        public ReportTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
        }

        static DataRow Row(DataTable table, string column, object value)
        {
            // Compares by ToString, so an int column matches a boxed id of another numeric type;
            // Single throws on no match or on several.
            return table.Rows.Cast<DataRow>().Single(r => Equals(r[column].ToString(), value.ToString()));
        }

        int Save(ECommerce commerce)
        {
            // A failed save stops the test here through the id check, not later as a wrong total.
            int id = BussinessManager.SetCommerce(commerce).CommerceID;
            Assert.True(id > 0);
            return id;
        }

        [Fact]
        public void Stock_LiveStockProfitAndMostSoldAfterAPurchaseSalesAndAReturn()
        {
            // A fresh fixture gives a company with no earlier rows, so the stock and profit sums
            // see only this test's documents.
            var own = new DbFixture();
            var pen = own.Inventory("Kalem", 10, 15);
            int boxID = DataAccess.SetBusinnessManager.DUnitDefinition.SetUnitDefinition(new EUnitDefinition { UnitDefinitionName = "Paket", CompanyID = own.CompanyID });
            // The pack unit is worth 5 pieces, so live stock is reported once per unit.
            DataAccess.SetBusinnessManager.DInventoryUnit.SetInventoryUnit(own.Own(new EInventoryUnit { InventoryID = pen.InventoryID, UnitID = boxID, Barcode = pen.Code + "P", Coofficient = 5 }));

            // 20 pieces are bought at 10; the sales below are at 15 a piece and one pack at 70.
            Save(own.Commerce(EnumCommerceTransactions.Buy, EnumEntity.Cash, null, pen, 20, 10));
            Save(own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, pen, 4, 15));
            var box = own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, pen, 1, 70);
            box.ListCommerceDetail[0].UnitID = boxID;
            box.ListCommerceDetail[0].Coefficient = 5;
            // The pack line carries its unit and coefficient 5, so it takes 5 pieces out of stock.
            Save(box);
            Save(own.Commerce(EnumCommerceTransactions.Return, EnumEntity.Cash, null, pen, 1, 15));
            // Neither an order nor a deleted sale moves the stock.
            Save(own.Commerce(EnumCommerceTransactions.Order, EnumEntity.Open, null, pen, 2, 15));
            int deleted = Save(own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, pen, 3, 15));
            // The sale is deleted with true as the last argument; its 3 pieces must then count
            // nowhere below.
            BussinessManager.DeleteCommerce(own.CompanyID, own.UserID, deleted, true);

            // 20 - 4 - 5 + 1 = 12 pieces, 2.4 packs.
            var live = Repository.GetLiveStock(new ELiveStockRequest { CompanyID = own.CompanyID, InventoryID = pen.InventoryID });
            // Sorting by coefficient puts pieces first; rounding to 4 places hides the float error
            // of 12 / 5 = 2.4.
            Assert.Equal(new[] { 12d, 2.4 }, live.OrderBy(l => l.Coefficient).Select(l => Math.Round(l.StockState, 4)));
            var pieces = live.Single(l => l.Coefficient == 1);
            // 12 pieces at a cost of 10 give 120; 12 at the sale price of 15 give 180, and 180 −
            // 120 = 60.
            Assert.Equal(120, pieces.PurchasePriceTotal);
            Assert.Equal(60, pieces.ProfitAndLoss);

            // Sold 4 + 5 - 1 = 8 pieces for 60 + 70 - 15 = 115 against a cost of 80.
            var byProduct = Repository.getProfitAndLoss(own.Own(new EProfitAndLoss { StartDate = Today, FinishDate = Today, Inventory = "True" })).Single(p => p.Inventory == pen.ProductName);
            Assert.Equal(new[] { 8d, 115, 80, 35 }, new[] { byProduct.Amount, byProduct.Total, byProduct.Cost, byProduct.Profit });
            // Listed per sale, the return shows as a negative line, −15 against a cost of −10. The
            // per-sale profits still add up to the 35 of the product view, compared to 6 decimals.
            var bySale = Repository.getProfitAndLoss(own.Own(new EProfitAndLoss { StartDate = Today, FinishDate = Today, Inventory = "False", SearchType = true }));
            Assert.Contains(bySale, p => p.Total == -15 && p.Cost == -10 && p.Profit == -5);
            Assert.Equal(35, bySale.Sum(p => p.Profit), 6);

            // With 1 the query gives the 8 pieces sold; with 2 the same query gives 20, the amount
            // bought.
            Assert.Equal(8, Row(Repository.GetMostSold(own.CompanyID, 1, 0, 0, Today, Today), "InventoryID", pen.InventoryID)["Amount"].ToDouble());
            Assert.Equal(20, Row(Repository.GetMostSold(own.CompanyID, 2, 0, 0, Today, Today), "InventoryID", pen.InventoryID)["Amount"].ToDouble());
        }

        [Fact]
        public void Customer_ExtractAndBalanceAfterAnInvoiceAndACollection()
        {
            // A new customer keeps the shared company's other rows out of these balances.
            var customer = f.Customer("Cari");
            // In this test's balances the second number adds and the third subtracts; this line is
            // the 30 brought forward from yesterday.
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 30, 0, Today.AddDays(-1)));
            var invoice = f.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Open, customer.CustomerID, f.Inventory("Defter", 50, 100), 1, 100);
            // The invoice's own account line is 120, due in 30 days, and the statement detail
            // checked below prints that 120.
            invoice.CommerceCustomerAccount = f.Account(customer.CustomerID, 120, 0, Today, EnumEntity.Vade_satıs);
            invoice.CommerceCustomerAccount.PromiseDate = Today.AddDays(30);
            invoice.CommerceDocument = f.Own(new ECommerceDocument { DocumentEntityID = 42, Seri = "A", DocumentNo = "A-501", DocumentDate = Today, DocumentTime = "10:00" });
            int invoiceID = Save(invoice);
            // A collection of 50 today: 30 + 120 − 50 = 100.
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, 50, Today));

            Assert.Equal(100, Repository.GetCustomerBalance(customer.CustomerID));
            // Today's statement carries yesterday's 30 into its running balance.
            var extract = Repository.GetListCustomerExtract(true, Today, Today, customer.CustomerID);
            // Running balance: 30 brought forward + 120 gives 150 on the invoice, then 150 − 50
            // gives 100 on the collection. The invoice line carries its document number, due date
            // and one detail; the collection carries none.
            Assert.Equal(new[] { 150d, 100 }, extract.Select(e => e.Balance));
            Assert.Equal(invoiceID, extract[0].CommerceID);
            Assert.Equal("A-501", extract[0].DocumentNo);
            Assert.Equal(Today.AddDays(30), extract[0].PromiseDate); // the due date the statement prints
            Assert.Equal(120, Assert.Single(extract[0].ListCustomerExtraDetails).Total);
            Assert.Empty(extract[1].ListCustomerExtraDetails);

            DataRow balance = Repository.GetCustomerBalance(Today, Today, '0', customer.CustomerID).Rows[0];
            // Opening 30, then 120 and 50 within the period, closing at 30 + 120 − 50 = 100.
            Assert.Equal(new[] { 30d, 120, 50, 100 }, new[] { "OpeningBalance", "Debt", "Receivable", "Balance" }.Select(c => balance[c].ToDouble()));

            // The collections report shows the collection, not the invoice.
            Assert.Equal(50, Assert.Single(Repository.GetCustomerCollectionAndPaymentReport(f.CompanyID, 0, 0, false, Today, Today, customer.CustomerID, 0, false)).Receivable);
        }

        [Fact]
        public void Aging_TheOpenBalanceStaysInTheBucketsOfTheNewestDebts()
        {
            var customer = f.Customer("Vadeli");
            // Three lines of 100, 200 and 300, dated 10, 45 and 100 days back, are offset by 350
            // on the other side today.
            foreach (var (days, debt) in new[] { (10, 100d), (45, 200d), (100, 300d) })
                BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, debt, Today.AddDays(-days)));
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 350, 0, Today));
            var credit = f.Customer("Alacaklı");
            BussinessManager.SetCustomerAccount(f.Account(credit.CustomerID, 40, 0, Today.AddDays(-70)));
            var settled = f.Customer("Kapalı");
            BussinessManager.SetCustomerAccount(f.Account(settled.CustomerID, 0, 80, Today.AddDays(-70)));
            BussinessManager.SetCustomerAccount(f.Account(settled.CustomerID, 80, 0, Today));

            var aging = Repository.GetAgingReport(f.Own(new ECustomer()));
            var a = aging.Single(x => x.CustomerID == customer.CustomerID);
            // 600 − 350 = 250 stays open. The 350 is set against the oldest lines first: all of
            // the 300 and 50 of the 200. That leaves 150 in the 31–60 bucket and the 10-day-old
            // 100 in 0–30, with nothing older than 60 days.
            Assert.Equal(new[] { 250d, 100, 150, 0, 0, 0, 0 }, new[] { a.Balance, a.ExpiryBalance0_30, a.ExpiryBalance31_60, a.ExpiryBalance61_90, a.ExpiryBalance91_120, a.ExpiryBalance121_150, a.ExpiryBalance151_Up });
            var c = aging.Single(x => x.CustomerID == credit.CustomerID);
            // A balance on the other side, 40 from 70 days ago, is reported as −40 in the 0–30
            // bucket, not in 61–90 where its date would place it.
            Assert.Equal(new[] { -40d, -40, 0 }, new[] { c.Balance, c.ExpiryBalance0_30, c.ExpiryBalance61_90 });
            // Two lines of 80 cancel out, and a customer with a zero balance is left out of the
            // report.
            Assert.DoesNotContain(aging, x => x.CustomerID == settled.CustomerID);
        }

        [Fact]
        public void Bank_AnAccountsTransactionsRunItsBalance()
        {
            Func<string, int> account = name => DataAccess.SetBusinnessManager.DBankAccount.SetBankAccount(f.Own(new EBankAccount { BankID = 2, AccountTypeEntityID = 20, BankAccountName = name }));
            int main = account("Halk Ticari"), other = account("Halk Döviz");
            // move writes one transaction on the given account with the given type, amount and
            // date, and returns its id.
            Func<int, EnumEntity, double, DateTime, int> move = (accountID, type, total, date) => DataAccess.SetBusinnessManager.DBankTransaction.SetBankTransaction(
                f.Own(new EBankTransaction { BankAccountID = accountID, TransactionEntityID = (int)type, Total = total, Currency = 1, CurrencyEntityID = 7, TransactionDate = date, TransactionTime = "10:00" }));
            move(main, EnumEntity.AddBankTransaction, 1000, Today.AddDays(-1));
            move(main, EnumEntity.AddBankTransfer, 500, Today);
            // The type given by the raw value 17 is expected under MoneyOut.
            move(main, (EnumEntity)17, 200, Today);
            // The other account's 50 must not appear in the main account's list.
            move(other, EnumEntity.AddBankTransfer, 50, Today);
            // The 999 transfer is written and deleted at once and must not appear either.
            BussinessManager.DeleteBankTransaction(move(main, EnumEntity.AddBankTransfer, 999, Today));

            var all = Repository.GetListBankTransaction(f.Own(new EBankTransaction { BankAccountID = main }));
            Assert.Equal(new[] { 1000d, 500, 0 }, all.Select(t => t.MoneyIn));
            Assert.Equal(new[] { 0d, 0, 200 }, all.Select(t => t.MoneyOut));
            // Running balance: 1000, then 1000 + 500 = 1500, then 1500 − 200 = 1300.
            Assert.Equal(new[] { 1000d, 1500, 1300 }, all.Select(t => t.Balance));
            Assert.All(all, t => Assert.Equal("Halk Ticari", t.BankAccountName));

            var today = Repository.GetListBankTransaction(f.Own(new EBankTransaction { BankAccountID = main, IsDate = true, StartDate = Today, FinishDate = Today }));
            // Filtered to today, the rows still carry yesterday's 1000 into their balances, giving
            // 1500 and 1300.
            Assert.Equal(new[] { 1500d, 1300 }, today.Select(t => t.Balance));
        }

        [Fact]
        public void Safe_TheDaysCashMovementsAndTotals()
        {
            // A fresh fixture, since the cash queries sum over the whole company.
            var own = new DbFixture();
            var tea = own.Inventory("Çay", 20, 50);
            // The expected totals come to 1.2 times amount × price: 2 × 50 = 100 gives 120, 2.5 ×
            // 20 = 50 gives 60, and 4 × 50 = 200 gives 240.
            Save(own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, tea, 2, 50));
            Save(own.Commerce(EnumCommerceTransactions.Buy, EnumEntity.Cash, null, tea, 2.5, 20));
            // The open-account sale stays out of the cash movements and appears only as
            // SaleTotalRunningAccount.
            Save(own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Open, null, tea, 4, 50));
            var yesterday = own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, tea, 1, 50);
            // Dated yesterday, this sale falls outside every range queried below.
            yesterday.TransactionDate = Today.AddDays(-1);
            Save(yesterday);
            BussinessManager.SetCustomerAccount(own.Account(own.Customer("Nakit").CustomerID, 30, 0, Today));
            // Each call creates a new income or expense card, chosen by isExpense, and writes one
            // line of the given total on it today.
            Func<bool, double, int> incomeOrExpense = (isExpense, total) => DataAccess.SetBusinnessManager.DSafe.SetIncomeAndExpence(own.Own(new EIncomeAndExpence { Total = total, TransactionEntityID = 19, TransactionDate = Today, TransactionTime = "11:00",
                IncomeAndExpenceCardID = DataAccess.SetBusinnessManager.DSafe.SetIncomeAndExpenceCard(own.Own(new EIncomeAndExpenceCard { CardName = isExpense ? "Elektrik" : "Kira Geliri", IsExpence = isExpense })) }));
            incomeOrExpense(true, 20);
            incomeOrExpense(false, 10);
            // A bank transaction with no account, which the checks below count as 100 going out
            // under WithdrawMoney.
            DataAccess.SetBusinnessManager.DBankTransaction.SetBankTransaction(own.Own(new EBankTransaction { TransactionEntityID = 20, Total = 100, Currency = 1, CurrencyEntityID = 7, TransactionDate = Today, TransactionTime = "12:00" }));

            // In: 120 sale, 30 collection, 10 income; out: 60 purchase, 20 expense, 100 to the bank.
            var safe = Repository.GetSafe(own.CompanyID, 0, 0, 7, Today, Today).Rows.Cast<DataRow>().Select(r => r["Total"].ToDouble()).ToList();
            // Sorted, the movements are the three outgoing lines as negatives and the three
            // incoming ones as positives.
            Assert.Equal(new[] { -100d, -60, -20, 10, 30, 120 }, safe.OrderBy(t => t));
            var day = Repository.GetDailySafe(own.Own(new Model.Mobil.ESafe { StartDate = Today, FinishDate = Today }));
            // The daily view splits them: Debt is 120 + 30 + 10 = 160, and Receivable is −60 − 20
            // − 100 = −180.
            Assert.Equal(new[] { 160d, -180 }, new[] { day.Sum(d => d.Debt), day.Sum(d => d.Receivable) });
            var report = Repository.GetSafeReport(0, 0, own.CompanyID, Today, Today);
            // The report gives the same two sums, with the outgoing side as a positive 180.
            Assert.Equal(new[] { 160d, 180 }, new[] { "Debt", "Receivable" }.Select(c => report.Rows.Cast<DataRow>().Sum(r => r[c].ToDouble())));

            DataRow totals = Repository.GetSafeTotals(0, 0, own.CompanyID, Today, Today).Rows[0];
            // The totals row splits the day by kind: cash and open-account sales, cash purchases,
            // collections, incomes, expenses and money sent to the bank.
            Assert.Equal(new[] { 120d, 240, 60, 30, 10, 20, 100 }, new[] { "SaleTotalCash", "SaleTotalRunningAccount", "BuyingTotalCash", "CollectionRunningAccount", "PaymentCompanyIncome", "PaymentCompanyExpense", "WithdrawMoney" }
                .Select(c => totals[c].ToDouble()));
        }
    }
}
