/*
 * Integration tests that write records through the DataAccess set-side classes and the MobilSET
 * handheld entry points, then read them back through the GetBusinessManager readers (aliased Get)
 * to check stored values, joined names and customer balances. Every test shares one DbFixture,
 * which supplies the company, user, branch and unit IDs and the helpers Own, Customer, Inventory,
 * Commerce and Account that build entities for that company. Most tests create their own
 * customers, cards or routes and find their rows by the returned ID, so rows left by other tests
 * in the same company don't affect them. The login test builds a second fixture because it blocks
 * and expires its company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataAccess;
using DataAccess.SetBusinnessManager;
using LanveRo;
using Model;
using Xunit;
using Get = DataAccess.GetBusinessManager;

namespace Tests
{
    /// <summary>DataAccess's own writing and reading jobs against the SQL Server stand-in with the schema.</summary>
    public class DataAccessTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// One instance per test class through IClassFixture, so every test writes into the same
        /// company and user.
        /// </summary>
        readonly DbFixture f;

        /// <summary>
        /// xUnit builds a new test-class instance for each test, so the static Connect call runs
        /// before every test, ahead of any fixture use.
        /// </summary>
        public DataAccessTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
        }

        /// <summary>
        /// userLogin has two overloads: the EUser one returns a status object, and the string one
        /// returns a DataTable whose first row carries the licence fields ExpairDay and IsDemo.
        /// </summary>
        [Fact]
        public void SignUp_GivesATwentyDayTrialWhoseAdminLogsIn()
        {
            Assert.True(f.CompanyID > 0);
            var user = Get.DUser.userLogin(new EUser { UserName = f.UserName, Password = f.Password });
            Assert.True(user.EnterStatus);
            Assert.Equal(f.CompanyID, user.CompanyID);
            DataRow row = Get.DUser.userLogin(f.UserName, f.Password).Rows[0];
            Assert.Equal(20, row["ExpairDay"].ToInt32());
            Assert.True(row["IsDemo"].ToBoolean());

            // The same user name cannot sign up twice.
            Assert.True(new MobilSET().isCheckUserName(f.UserName));
            // isCheckUserName returns true once the name exists, and setCompany then returns -1
            // instead of a new company ID.
            Assert.Equal(-1, new MobilSET().setCompany(new Model.Mobil.ECompanyInfo { UserName = f.UserName, Password = "x" }));
        }

        /// <summary>FrmMain gives the vendor's screens to company 260 and to the user "admin", neither of which a sign-up may get.</summary>
        [Fact]
        public void SignUp_RefusesTheUserNameAdmin_AndNeverNumbersACompany260()
        {
            // -1 is the same refusal value that a duplicate name gets.
            Assert.Equal(-1, new MobilSET().setCompany(new Model.Mobil.ECompanyInfo { UserName = "admin", Password = "x" }));
            var ids = new List<int>();
            // Each pass signs up a new company under a unique name, "n" plus 32 hex digits. The
            // loop stops at the first ID of 260 or more. If the IDs reach 259 and the next one is
            // 261, the assertion passes. If that next ID is 260, the assertion fails.
            do ids.Add(new MobilSET().setCompany(new Model.Mobil.ECompanyInfo { UserName = "n" + Guid.NewGuid().ToString("N"), Password = "x" }));
            while (ids.Last() < 260);
            Assert.DoesNotContain(260, ids);
        }

        [Fact]
        public void Login_IsRefusedForAWrongPasswordABlockAnExpiredLicenceAndOutsideWorkingHours()
        {
            // A separate company and user, so that blocking, expiry and working hours set below
            // leave f's login untouched for the other tests.
            var other = new DbFixture();
            // The lambda builds a new request on each call, so each login reads the state the
            // previous DCompany call left.
            Func<EUser> login = () => Get.DUser.userLogin(new EUser { UserName = other.UserName, Password = other.Password });

            // The wrong password is the lower-cased real one. This only differs from the real
            // password if the fixture password has at least one upper-case letter.
            var wrong = Get.DUser.userLogin(new EUser { UserName = other.UserName, Password = other.Password.ToLowerInvariant() });
            Assert.False(wrong.EnterStatus);
            Assert.Equal("Kullanıcı adı veya şifre hatalı", wrong.Message);
            // A failed login reports CompanyID 0, not the company the user name belongs to.
            Assert.Equal(0, wrong.CompanyID);

            // Each block is lifted before the next check, so each expected message has only one
            // cause.
            DCompany.SetUpdateIsBlockedUser(other.UserID, true);
            Assert.Equal("Kullanıcı engellenmiş", login().Message);
            DCompany.SetUpdateIsBlockedUser(other.UserID, false);
            DCompany.SetUpdateIsBlockedCompanyID(other.CompanyID, true);
            Assert.Equal("Firma hesabı engellenmiş", login().Message);
            DCompany.SetUpdateIsBlockedCompanyID(other.CompanyID, false);

            // With expiry set to yesterday, login is refused with the licence message.
            DCompany.UpdateCompanyExpairDate(other.CompanyID, DateTime.Today.AddDays(-1));
            var expired = login();
            Assert.False(expired.EnterStatus);
            Assert.Equal("Lisans süresi dolmuş", expired.Message);

            // Expiry set to today still lets the user in, so today counts as valid.
            DCompany.UpdateCompanyExpairDate(other.CompanyID, DateTime.Today);
            Assert.True(login().EnterStatus);

            // Splits the day into two halves with no overlap: 00:00 to 11:59:59, and 12:00 to
            // 23:59:59.
            TimeSpan[] am = { TimeSpan.Zero, new TimeSpan(11, 59, 59) }, pm = { new TimeSpan(12, 0, 0), new TimeSpan(23, 59, 59) };
            // The half that holds the current hour becomes inside. For a run at 09:xx, inside is
            // the morning half and outside is the afternoon half.
            var (inside, outside) = DateTime.Now.Hour < 12 ? (am, pm) : (pm, am);
            DCompany.SetUpdateUserActiveTime(other.UserID, outside[0], outside[1]);
            Assert.Equal("Çalışma saatleri dışında giriş yapılamaz", login().Message);
            DCompany.SetUpdateUserActiveTime(other.UserID, inside[0], inside[1]);
            Assert.True(login().EnterStatus);
        }

        /// <summary>
        /// Builds an unsaved sale of two lines for one card, with amounts 2 and 3. The totals are
        /// set by hand: 50 net plus 10 tax gives 60, and a single 60 debt row matches that total.
        /// </summary>
        ECommerce Sale(ECustomer customer)
        {
            var inventory = f.Inventory("Elma", 5, 10);
            var commerce = f.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Open, customer.CustomerID, inventory, 2, 10);
            // A second commerce is built only to borrow its detail line. Its header is thrown
            // away, so both lines end up under the first commerce.
            var second = f.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Open, customer.CustomerID, inventory, 3, 10).ListCommerceDetail[0];
            commerce.ListCommerceDetail.Add(second);
            commerce.SubTotal = 50; commerce.KDVTotal = 10; commerce.Total = 60;
            // f.Own is applied to the document, as to the other entities the tests save.
            commerce.CommerceDocument = f.Own(new ECommerceDocument { DocumentEntityID = (int)EnumEntity.FaturaSatislar, Seri = "A", DocumentNo = "000123", DocumentDate = DateTime.Today, DocumentTime = "10:30" });
            commerce.CommerceCustomerAccount = f.Account(customer.CustomerID, 60, 0, DateTime.Today, EnumEntity.Vade_satıs);
            return commerce;
        }

        [Fact]
        public void Commerce_IsSavedWithItsLinesDocumentAndAccountAndReadBack()
        {
            var customer = f.Customer("Ayşe");
            var pack = DCommerce.SetCommerce(Sale(customer));
            Assert.True(pack.CommerceID > 0);

            var read = Get.DCommerce.GetCommerce(pack.CommerceID);
            Assert.Equal(customer.CustomerID, read.CustomerID);
            Assert.Equal(60, read.Total);
            Assert.Equal((int)EnumCommerceTransactions.Sales, read.TransactionEntityID);
            // The amounts are sorted before comparing, so the order in which the lines come back
            // doesn't matter.
            Assert.Equal(new[] { 2d, 3d }, read.ListCommerceDetail.Select(d => d.Amount).OrderBy(a => a));
            Assert.All(read.ListCommerceDetail, d => Assert.Equal("Adet", d.UnitName));
            Assert.Equal("000123", read.CommerceDocument.DocumentNo);
            Assert.Equal(60, Assert.Single(read.ListCustomerAccount).Debt);
            // The balance equals the single 60 debt row, so the saved sale added nothing else to
            // the account.
            Assert.Equal(60, Get.DCustomer.GetCustomerBalance(customer.CustomerID));
        }

        [Fact]
        public void Commerce_EditReplacesTheLinesAndAccountAndDeleteTakesThemBack()
        {
            var customer = f.Customer("Fatma");
            var commerce = Sale(customer);
            // DownPayment is set on the account row before saving. The balance that follows is 60
            // − 20 = 40.
            commerce.CommerceCustomerAccount.DownPayment = 20;
            int id = DCommerce.SetCommerce(commerce).CommerceID;
            // A down payment books a second row against the first: 60 owed, 20 paid.
            Assert.Equal(40, Get.DCustomer.GetCustomerBalance(customer.CustomerID));

            var edit = Get.DCommerce.GetCommerce(id);
            // This removes the line with amount 2, which leaves the line with amount 3. That line
            // is then changed to 4.
            edit.ListCommerceDetail.RemoveAll(d => d.Amount == 2);
            edit.ListCommerceDetail[0].Amount = 4;
            // The list read back is cleared and a new 48 debt row is supplied. The balance
            // becoming 48, not 40 + 48, shows that the earlier account rows were replaced.
            edit.ListCustomerAccount = null;
            edit.CommerceCustomerAccount = f.Account(customer.CustomerID, 48, 0, DateTime.Today, EnumEntity.Vade_satıs);
            // Saving an entity that already has an ID returns that same ID, so this is an update
            // and not a second commerce.
            Assert.Equal(id, DCommerce.SetCommerce(edit).CommerceID);
            Assert.Equal(4, Assert.Single(Get.DCommerce.GetCommerce(id).ListCommerceDetail).Amount);
            Assert.Equal(48, Get.DCustomer.GetCustomerBalance(customer.CustomerID));

            // After the delete, GetCommerce still returns an object, but its detail list is empty
            // and the customer's balance is back to 0.
            DCommerce.DeleteCommerce(f.CompanyID, f.UserID, id, true);
            Assert.Empty(Get.DCommerce.GetCommerce(id).ListCommerceDetail);
            Assert.Equal(0, Get.DCustomer.GetCustomerBalance(customer.CustomerID));
        }

        [Fact]
        public void MobileSale_ResentKeepsOneCopyAndItsDocumentPointsAtTheLastAccountRow()
        {
            var customer = f.Customer("Bakkal");
            var sale = f.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Open, customer.CustomerID, f.Inventory("Su", 1, 10), 3, 10);
            sale.IsValidated = true;
            // Two account rows come with the sale: a 36 debt and a 20 collection. The expected
            // balance is 36 − 20 = 16.
            sale.ListCustomerAccount = new List<ECustomerAccount> { f.Account(customer.CustomerID, 36, 0, DateTime.Today, EnumEntity.Vade_satıs), f.Account(customer.CustomerID, 0, 20, DateTime.Today, EnumEntity.CashCollection) };
            sale.CommerceDocument = f.Own(new ECommerceDocument { DocumentEntityID = 43, Seri = "M", DocumentNo = "M-9", DocumentDate = DateTime.Today, DocumentTime = "09:00" });
            // setCommerce returns an array of IDs. Index 0 is the commerce. The assertion at the
            // end of this test ties index 2 to the document's account row.
            int[] ids = new MobilSET().setCommerce(sale);
            Assert.All(ids, id => Assert.True(id > 0));

            // Setting the commerce ID and the stored document ID on the resend is what makes the
            // second call update the existing rows instead of adding new ones.
            sale.CommerceID = ids[0];
            sale.CommerceDocument.DocumentID = Get.DCommerce.GetCommerce(ids[0]).CommerceDocument.DocumentID;
            int[] again = new MobilSET().setCommerce(sale);
            var read = Get.DCommerce.GetCommerce(ids[0]);
            Assert.Equal(ids[0], again[0]);
            // After the resend there is still one detail line, and the balance stays 16 rather
            // than 32. So the resent line and account rows replaced the earlier ones.
            Assert.Single(read.ListCommerceDetail);
            Assert.Equal(again[2], read.CommerceDocument.CustomerAccountID);
            Assert.Equal(16, Get.DCustomer.GetCustomerBalance(customer.CustomerID));
        }

        [Fact]
        public void Inventory_CardUnitsCategoryOpeningStockPricesCountingAndReset()
        {
            // Category and unit definitions come back as plain int IDs from the MobilSET handheld
            // entry points.
            int categoryID = new MobilSET().setInventoryCategory(f.Own(new EInventoryCategory { InventoryCategoryName = "Meyve" }));
            int boxID = new MobilSET().setInventoryDefiniton(new EUnitDefinition { UnitDefinitionName = "Koli", CompanyID = f.CompanyID });
            // Two units for one card: the base unit with coefficient 1, and the box unit with
            // coefficient 12. The card's Amount of 24 is the opening stock that stock() reads
            // below.
            var card = f.Own(new EInventory { Code = "ARM-1", ProductName = "Armut", CategoryID = categoryID, CurrencyEntityID = 7, PurchasePrice = 4, Price1 = 8, KDV = 10, KDVKind = true, IsActive = true, Amount = 24,
                ListInventoryUnit = new List<EInventoryUnit> { f.Own(new EInventoryUnit { UnitID = f.UnitID, Barcode = "8690001", Coofficient = 1 }), f.Own(new EInventoryUnit { UnitID = boxID, Barcode = "8690012", Coofficient = 12 }) } });
            var pack = DInventory.SetInventory(card);
            // The returned pack holds one ID per saved unit. Both must be positive.
            Assert.Equal(2, pack.ListInventoryUnitsID.Count(u => u > 0));

            var read = Get.DInventory.GetInventory(pack.InventoryID);
            Assert.Equal("Armut", read.ProductName);
            Assert.Equal(categoryID, read.CategoryID);
            Assert.Equal(new[] { "8690001", "8690012" }, Get.DInventoryUnits.GetInventoryUnits(f.Own(new EInventoryUnit())).Where(u => u.InventoryID == pack.InventoryID).Select(u => u.Barcode).OrderBy(b => b));
            // stock reads the card's LiveStock afresh on each call, through the mobile inventory
            // list filtered to this card.
            Func<double> stock = () => Get.DInventory.GetInventoryMobil(f.Own(new EInventory())).Single(i => i.InventoryID == pack.InventoryID).LiveStock;
            Assert.Equal(24, stock());

            // Raise the category's sale prices by 25%.
            Assert.Equal(1, DInventory.UpdateInventoryMultiPrice(f.Own(new EUpdateInventoryPrice { CategoryID = categoryID, UpdatePrice = true, UpdatePriceType = true, UpdateType = true, Amount = 25 })));
            Assert.Equal(10, Get.DInventory.GetInventory(pack.InventoryID).Price1);

            // A count of 2 boxes against 24 pieces leaves 24 pieces; reset brings the stock to 0.
            new MobilSET().setInventoryCounting(new List<EInventoryCounting> { f.Own(new EInventoryCounting { InventoryID = pack.InventoryID, UnitID = boxID, Barcode = "8690012", LiveStock = 2, Counted = 3, Difference = 1 }) });
            // The expected 36 is 24 plus the difference of one box times the box coefficient 12.
            Assert.Equal(36, stock());
            // The reset takes user, branch and company, and brings this card's stock to 0.
            DInventory.SetResetLiveStock(f.UserID, f.BranchID, f.CompanyID);
            Assert.Equal(0, stock());
        }

        [Fact]
        public void Customer_WithAddressGroupAndAccountMovementsKeepsItsBalance()
        {
            int groupID = DCustomerGroup.SetCustomerGroups(f.Own(new ECustomerGroup { Name = "Toptan" }));
            var customer = f.Own(new ECustomer { CustomerName = "Mehmet", SurName = "Kaya", GroupID = groupID, CurrencyID = 7, Limit = 1000, ListAddress = new List<EAddress> { f.Own(new EAddress { Address = "Kadıköy", TaxNumber = "9876543210" }) } });
            var pack = DCustomer.SetCustomer(customer);
            // GetCustomer returns a DataTable that joins the group, so GroupName is read straight
            // from the customer row.
            var row = Get.DCustomer.GetCustomer(f.Own(new ECustomer())).Rows.Cast<DataRow>().Single(r => r["CustomerID"].ToInt32() == pack.CustomerID);
            Assert.Equal("Toptan", row["GroupName"]);
            // ListCustomerAdressesID holds the new address IDs in list order. The address read
            // back must point at the new customer.
            Assert.Equal(pack.CustomerID, Get.DAddress.GetAddress(f.Own(new EAddress())).Single(a => a.AddressID == pack.ListCustomerAdressesID[0]).CustomerID);

            // The handheld sends the fixture's date as text in the Turkish culture.
            new MobilSET().setCustomerFixture(new List<ECustomerFixture> { f.Own(new ECustomerFixture { CustomerID = pack.CustomerID, FixtureNo = "D-1", FixtureType = "Dolap", TransName = "Teslim", TransDate = new DateTime(2025, 3, 7) }) });
            // The day and month of the date differ, so a parse that swapped them would fail this
            // exact comparison.
            Assert.Equal(new DateTime(2025, 3, 7), Get.DCustomerFixture.GetlistCustomerFixture(0, f.CompanyID).Rows.Cast<DataRow>().Single(r => r["CustomerID"].ToInt32() == pack.CustomerID)["TransDate"].ToDateTime());

            int debtID = DCustomerAccount.SetCustomerAccount(f.Account(pack.CustomerID, 300, 0, DateTime.Today));
            // The debt of 300 is written through DCustomerAccount. The collection of 120 is
            // written through MobilSET. Together they give 300 − 120 = 180.
            int collectionID = new MobilSET().setCustomerAccount(f.Account(pack.CustomerID, 0, 120, DateTime.Today));
            Assert.Equal(180, Get.DCustomer.GetCustomerBalance(pack.CustomerID));
            // Deleting the collection returns the balance to 300, and the debt row keeps its own
            // 300.
            DCustomerAccount.SetDeleteCustomerAccount(collectionID, f.UserID, f.CompanyID);
            Assert.Equal(300, Get.DCustomer.GetCustomerBalance(pack.CustomerID));
            Assert.Equal(300, Get.DCustomerAccount.GetCustomerAccount(debtID).Debt);
        }

        [Fact]
        public void Installments_APaymentFillsTheOldestUnpaidOnesInTurn()
        {
            var customer = f.Customer("Taksit");
            // Each installment is an account row with 100 in the third Account argument, dated one
            // month apart, and with CreditCard as Transaction1EntityID.
            Func<DateTime, ECustomerAccount> installment = d =>
            {
                var a = f.Account(customer.CustomerID, 0, 100, d, EnumEntity.Taksit);
                a.Transaction1EntityID = (int)EnumEntity.CreditCard;
                return a;
            };
            int first = DCustomerAccount.SetCustomerAccount(installment(DateTime.Today.AddMonths(1)));
            int second = DCustomerAccount.SetCustomerAccount(installment(DateTime.Today.AddMonths(2)));
            // The payment must carry the same CreditCard Transaction1EntityID as the installments.
            var payment = f.Account(customer.CustomerID, 150, 0, DateTime.Today, EnumEntity.Taksit_Tahsilat);
            payment.Transaction1EntityID = (int)EnumEntity.CreditCard;
            payment.Description = " ödendi";

            // The 150 payment is spread by due date: the earlier installment gets 100 and is fully
            // paid, and the later one gets the remaining 50.
            Assert.True(DCustomerAccount.SetCustomerInstallment(payment));
            Assert.Equal(100, Get.DCustomerAccount.GetCustomerAccount(first).Debt);
            Assert.Equal(50, Get.DCustomerAccount.GetCustomerAccount(second).Debt);
            // Only the partly paid second installment still counts as unpaid.
            Assert.Single(Get.DCustomerAccount.GetUnpaidCustomerInstallment(payment).Rows);
            // The collection lowers the customer's stored balance from -200.
            Assert.Equal(-50, Get.DCustomer.GetCustomerBalance(customer.CustomerID));
        }

        [Fact]
        public void Bank_AccountAndTransactionAndItsDeletion()
        {
            int accountID = DBankAccount.SetBankAccount(f.Own(new EBankAccount { BankID = 1, AccountTypeEntityID = (int)EnumEntity.AddBankTransaction, BankAccountName = "Ziraat Vadesiz", IBAN = "TR000001" }));
            Assert.Equal("Ziraat Vadesiz", Get.DBankAccount.GetBankAccount(f.Own(new EBankAccount())).Rows.Cast<DataRow>().Single(r => r["BankAccountID"].ToInt32() == accountID)["BankAccountName"]);

            var customer = f.Customer("Havaleci");
            var collection = f.Account(customer.CustomerID, 0, 250, DateTime.Today);
            collection.BankTransaction = f.Own(new EBankTransaction { BankAccountID = accountID, CustomerID = customer.CustomerID, Total = 250, Currency = 1, CurrencyEntityID = 7, TransactionEntityID = (int)EnumEntity.AddBankTransfer, TransactionDate = DateTime.Today, TransactionTime = "09:15", Detail = "Havale" });
            // Saving the collection also saves its nested bank transaction. The new transaction ID
            // is written back onto collection.BankTransactionID, which the next line reads.
            DCustomerAccount.SetCustomerAccount(collection);
            int transID = collection.BankTransactionID.Value;

            var read = Get.DBankTransaction.GetBankTransactionID(f.Own(new EBankTransaction { BankTransactionID = transID }));
            Assert.Equal(250, read.MoneyIn);
            Assert.Equal("Ziraat Vadesiz", read.BankAccountName);
            // A 250 collection makes the balance −250, because a collection lowers the balance.
            Assert.Equal(-250, Get.DCustomer.GetCustomerBalance(customer.CustomerID));
            // Counts this customer's movements dated today under the Cash entity. The bank-backed
            // collection is the only one and must be found.
            Func<int> movements = () => Get.DCustomerAccount.GetDataCustomerAccount(f.CompanyID, customer.CustomerID, (int)EnumEntity.Cash, DateTime.Today, DateTime.Today).Rows.Count;
            Assert.Equal(1, movements());

            // Deleting the transaction deletes the account movement it paid.
            DBankTransaction.DeleteBankTransaction(transID);
            Assert.Empty(Get.DBankTransaction.ListBankTransaction(f.Own(new EBankTransaction { BankTransactionID = transID })));
            Assert.Equal(0, movements());
        }

        [Fact]
        public void Safe_IncomeAndExpenseCardAndMovementKeepTheirAmount()
        {
            int cardID = DSafe.SetIncomeAndExpenceCard(f.Own(new EIncomeAndExpenceCard { CardName = "Kira", IsExpence = true }));
            // The card is saved with IsExpence, and the reader's column is named IsExpense.
            Assert.True(Get.DSafe.GetIncomeAndExpenceCard(f.Own(new EIncomeAndExpenceCard())).Rows.Cast<DataRow>().Single(r => r["IncomeAndExpenceCardID"].ToInt32() == cardID)["IsExpense"].ToBoolean());

            int id = new MobilSET().setIncomeAndExpence(f.Own(new EIncomeAndExpence { IncomeAndExpenceCardID = cardID, Total = 1250.75, TransactionEntityID = (int)EnumEntity.Cash, TransactionDate = DateTime.Today, TransactionTime = "12:00", Detail = "Aralık" }));
            // The fractional total 1250.75 must come back unchanged as a double.
            Assert.Equal(1250.75, Get.DSafe.GetIncomeAndExpence(f.Own(new EIncomeAndExpence())).Rows.Cast<DataRow>().Single(r => r["IncomeAndExpenceID"].ToInt32() == id)["Total"].ToDouble());
            DSafe.SetDeleteIncomeAndExpence(id);
            Assert.DoesNotContain(Get.DSafe.GetIncomeAndExpence(f.Own(new EIncomeAndExpence())).Rows.Cast<DataRow>(), r => r["IncomeAndExpenceID"].ToInt32() == id);
        }

        [Fact]
        public void Cheque_IsSavedWithItsCustomerStatusAndDueDate()
        {
            var customer = f.Customer("Çekçi");
            // The numeric record type, status and location IDs are stored as given. The reader
            // turns them into the text fields checked below.
            int id = DCheckAndVoucher.SetCheckAndVoucher(f.Own(new ECheckAndVoucher { CustomerID = customer.CustomerID, RecordTypeID = 140, StatusID = 150, LocationID = 60, CurrencyID = 7, CurrencyValue = 1,
                DocumentNumber = "CK-77", RecordDate = DateTime.Today, PromiseDate = DateTime.Today.AddDays(30), Receivable = 5000 }));
            // The reader lists the company's cheques, so the new one is picked out by its ID.
            var read = Get.DChcekAndVoucher.GetCheckAndVoucher(f.Own(new ECheckAndVoucher())).Single(c => c.CheckAndVoucherID == id);
            Assert.Equal("Çekçi Yılmaz", read.Customer);
            Assert.Equal("Müşteri Çeki", read.Record);
            Assert.Equal("Portföyde", read.Status);
            Assert.Equal(DateTime.Today.AddDays(30), read.PromiseDate);
            Assert.Equal(5000, read.Receivable);
        }

        [Fact]
        public void Employee_CardSalaryPermitAndOneScorePerMonth()
        {
            int groupID = DEmployee.SetEmployeeGroup(new EEmployeeGroup { Name = "Satış", CompanyID = f.CompanyID });
            int departmentID = DEmployee.SetEmployeeDepartment(new EEmployeeDepartment { Name = "Mağaza", CompanyID = f.CompanyID });
            int id = DEmployee.SetEmployee(f.Own(new EEmployee { Name = "Ali", SurName = "Demir", Code = "P1", GorupID = groupID, DeparmentID = departmentID, MonthlySalary = 30000, JobStartDate = DateTime.Today, IsActive = true }));
            // An entitlement of 30000 as debt and a payment of 10000 as receivable give the joined
            // Balance 30000 − 10000 = 20000.
            DEmployee.SetEmployeeSalary(new EEmployeeSalary { EmployeeID = id, Debt = 30000, TransactionTypeEntityID = (int)EnumEntity.Hakedis, TransactionDate = DateTime.Today, Month = DateTime.Today.Month, Year = DateTime.Today.Year, UserID = f.UserID, BranchID = f.BranchID, CompanyID = f.CompanyID });
            DEmployee.SetEmployeeSalary(new EEmployeeSalary { EmployeeID = id, Receivable = 10000, TransactionTypeEntityID = 102, TransactionDate = DateTime.Today, Month = DateTime.Today.Month, Year = DateTime.Today.Year, UserID = f.UserID, BranchID = f.BranchID, CompanyID = f.CompanyID });
            DataRow row = Get.DEmployee.GetEmployee(f.Own(new EEmployee { EmployeeID = id })).Rows[0];
            Assert.Equal("Satış", row["GroupName"]);
            Assert.Equal("Mağaza", row["DepartmentName"]);
            Assert.Equal(20000, row["Balance"].ToDouble());

            // The permit runs from today to today + 2. Day is passed in by the caller as 3, which
            // counts both end days.
            int permitID = DEmployee.SetEmployeePermit(f.Own(new EEmployeePermit { EmployeeID = id, TransactionEntityID = 110, StartDate = DateTime.Today, FinishDate = DateTime.Today.AddDays(2), Day = 3 }));
            Assert.Equal(DateTime.Today.AddDays(2), Get.DEmployee.GetEmployeePermit(permitID).FinishDate);

            // Every score built here is for the same employee, year and month. Only the days
            // worked and the pay, days × 1000, change.
            Func<int, EEmployeeScore> score = worked => f.Own(new EEmployeeScore { EmployeeID = id, Year = 2025, Month = 11, ColumnValue = "", TotalNumberOfDays = 30, NumberOfDaysWorked = worked, AmountToBePaid = worked * 1000 });
            int scoreID = DEmployee.SetEmployeeScore(score(20));
            // A second score for the same employee and month returns the first row's ID. The
            // single row then holds 22 × 1000 = 22000.
            Assert.Equal(scoreID, DEmployee.SetEmployeeScore(score(22)));
            Assert.Equal(22000, Assert.Single(Get.DEmployee.GetListEmployeeScore(f.Own(new EEmployeeScore { Year = 2025, Month = 11 })).Rows.Cast<DataRow>(), r => r["EmployeeID"].ToInt32() == id)["AmountToBePaid"].ToDouble());
        }

        [Fact]
        public void Tables_AFloorsTableIsTakenWhileItHasAnOpenOrder()
        {
            int floorID = DFloor.SetFloor(f.Own(new EFloor { Name = "Bahçe" }));
            // The table is created with IsOpen true, and the floor's name is joined into each
            // table row.
            int tableID = DTable.SetTable(f.Own(new ETable { FloorID = floorID, Name = "Masa 1", IsOpen = true }));
            Func<DataRow> table = () => Get.DTable.GetTables(f.CompanyID, floorID).Rows.Cast<DataRow>().Single(r => r["TableID"].ToInt32() == tableID);
            Assert.Equal("Bahçe", table()["FloorName"]);
            Assert.True(table()["IsOpen"].ToBoolean());

            // The order is an Addition-type commerce with Cash and no customer, for 2 of the card.
            var order = f.Commerce(EnumCommerceTransactions.Addition, EnumEntity.Cash, null, f.Inventory("Çay", 1, 5), 2, 5);
            order.IsActive = false;
            int commerceID = DCommerce.SetCommerce(order).CommerceID;
            // Linking the inactive order to the table makes the table read as not open.
            // GetCommerceTable then lists the order's single line.
            DTable.SetTableIDCommerce(commerceID, tableID);
            Assert.False(table()["IsOpen"].ToBoolean());
            Assert.Equal(2, Assert.Single(Get.DTable.GetCommerceTable(tableID).Rows.Cast<DataRow>())["Amount"].ToDouble());

            // Setting the order active again frees the table, and IsOpen reads true.
            DCommerce.SetCommerceIsActive(f.CompanyID, f.UserID, commerceID, true);
            Assert.True(table()["IsOpen"].ToBoolean());
        }

        [Fact]
        public void Route_CustomersOnceEachAndNotes()
        {
            int routeID = DRoute.SetRoute(new ERoute { RouteName = "Pazartesi", CompanyID = f.CompanyID });
            var customer = f.Customer("Rut");
            var stop = new List<ECustomerRoute> { new ECustomerRoute { CustomerID = customer.CustomerID, RouteID = routeID, PlasiyerID = f.UserID, CompanyID = f.CompanyID } };
            // The same stop is sent twice on purpose. The route must still list the customer once.
            new MobilSET().setCustomerRoute(stop);
            new MobilSET().setCustomerRoute(stop);
            Assert.Equal("Rut Yılmaz", Assert.Single(Get.DCustomerRoute.GetCustomerRoute(routeID).Rows.Cast<DataRow>())["Customer"]);

            new MobilSET().setRouteNote(f.Own(new ERouteNote { RouteID = routeID, CustomerID = customer.CustomerID, Detail = "Kapalıydı", TransDate = DateTime.Now }));
            // Notes are listed by route and date range. A range from today to today catches the
            // note stamped with DateTime.Now.
            var note = Assert.Single(Get.DRouteNote.GetListRouteNote(f.Own(new ERouteNote { RouteID = routeID, StartDate = DateTime.Today, EndDate = DateTime.Today })));
            Assert.Equal("Kapalıydı", note.Detail);
            Assert.Equal("Pazartesi", note.RouteName);
        }

        [Fact]
        public void Sms_OneSettingPerCompanyAndItsTemplates()
        {
            int id = DCompanySmsInfo.SetCompanySmsInfo(new ECompanySmsInfo { UserName = "netgsm", Password = "p", Header = "DENEME", SmsCompanyName = SmsCompanyName.NetGsm, CompanyID = f.CompanyID });
            // A second setting for the same company returns the first ID and overwrites the user
            // name and provider, so the company keeps one setting.
            Assert.Equal(id, DCompanySmsInfo.SetCompanySmsInfo(new ECompanySmsInfo { UserName = "mutlu", Password = "p", Header = "DENEME", SmsCompanyName = SmsCompanyName.Mutlucell, CompanyID = f.CompanyID }));
            var info = Get.DCompanySmsInfo.GetCompanySmsInfo(new ECompanySmsInfo { CompanyID = f.CompanyID });
            Assert.Equal("mutlu", info.UserName);
            Assert.Equal(SmsCompanyName.Mutlucell, info.SmsCompanyName);

            int titleID = DCompanySmsTitle.SetCompanySmsTitle(new ECompanySmsTitle { Title = "Tahsilat", Message = "Ödemeniz alındı", CompanyID = f.CompanyID });
            // Passing the existing TitleID updates the template in place. The company is left with
            // one template carrying the new message.
            DCompanySmsTitle.SetCompanySmsTitle(new ECompanySmsTitle { TitleID = titleID, Title = "Tahsilat", Message = "Teşekkürler", CompanyID = f.CompanyID });
            Assert.Equal("Teşekkürler", Assert.Single(Get.DCompanySmsTitle.GetCompanySmsTitle(new ECompanySmsTitle { CompanyID = f.CompanyID })).Message);
        }

        [Fact]
        public void MobilServiceExample_WritesWithMobilSETWhatMobilGETReadsBack()
        {
            // The server address comes from ERP_SQLSERVER, with a local address on port 14330 as
            // the default.
            string server = Environment.GetEnvironmentVariable("ERP_SQLSERVER") ?? "127.0.0.1,14330";
            var customer = f.Own(new ECustomer { CustomerCode = "M-1", CustomerName = "Mobil", SurName = "Müşteri", CurrencyID = 7, ListAddress = new List<EAddress> { f.Own(new EAddress { Address = "Moda Cad. 5" }) } });
            // Run takes an operation name, a JSON body and the server address, and returns a
            // string. For setCustomer that string is the new customer ID.
            int id = int.Parse(MobilService.Program.Run("setCustomer", Newtonsoft.Json.JsonConvert.SerializeObject(customer), server));
            // getCustomer, given only a CompanyID, returns a JSON array of the company's customers
            // with their nested ListAddress, and the new customer is picked out by its ID.
            var read = Newtonsoft.Json.Linq.JArray.Parse(MobilService.Program.Run("getCustomer", "{\"CompanyID\":" + f.CompanyID + "}", server)).Single(c => (int)c["CustomerID"] == id);
            Assert.Equal("Mobil", (string)read["CustomerName"]);
            Assert.Equal("Moda Cad. 5", (string)read["ListAddress"][0]["Address"]);
        }
    }
}
