/*
 * Drives the customer screens through their named controls as a user would, then checks the
 * results against the repository tables and the entity lists such as ECustomer.GetCustomer. xUnit
 * builds a new instance for each test, so the constructor runs before every test: it sets the
 * static UserInfo ids from the shared fixture and reloads the repository data the screens read.
 * Helpers find controls by name at any depth, click buttons, focus grid rows and pick radio items.
 * Customer makes a customer and reloads the address and customer data, so screens opened
 * afterwards can find it. Codes and names carry a fresh Code(), so each test's rows can be told
 * apart from rows left by earlier runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using IxnoVio.Customer;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The customer cards and customer money screens, driven as a user does, for a company on the SQL Server stand-in.</summary>
    public class FormsCustomerTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// The class fixture xUnit shares across all tests of this class; the constructor copies
        /// its company, branch and user ids into the static UserInfo.
        /// </summary>
        readonly DbFixture f;

        /// <summary>
        /// Runs before each test, because xUnit makes a new instance per test. UserInfo is static
        /// and shared by the whole process, so the ids are set again here before any form is built.
        /// </summary>
        public FormsCustomerTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            // Reloads the currency, user and customer-group data through Repository at the start
            // of each test, so no test depends on data loaded by one that ran earlier.
            Repository.LoadCurrency();
            Repository.LoadUser(f.Own(new EUser()));
            Repository.LoadCustomerGroup(f.Own(new ECustomerGroup()));
        }

        /// <summary>
        /// Searches the whole control tree (the true argument). Indexing [0] throws when no control
        /// has the name, and the cast throws on a wrong type, so a renamed or retyped control fails
        /// the test straight away.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// The form is shown first so its controls exist and are visible when the button is
        /// clicked. The button defaults to btnSave. The string from DbFixture.Answer is what the
        /// tests search for message texts.
        /// </summary>
        static string Click(Form form, string button = "btnSave")
        {
            form.Show();
            return DbFixture.Answer(() => Get<SimpleButton>(form, button).PerformClick());
        }

        /// <summary>Focuses the grid row whose field has the value.</summary>
        static void Focus(Form form, string grid, string field, object value)
        {
            var view = (GridView)Get<GridControl>(form, grid).MainView;
            // Both sides are compared through ToString, so an int id matches the cell whatever its
            // boxed type, and a null cell never matches. Single throws if no row holds the value
            // or if two rows do.
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => Equals(view.GetRowCellValue(i, field)?.ToString(), value.ToString()));
        }

        /// <summary>Clicks the item of the radio group as a user does.</summary>
        static void Choose(Form form, string group, string item) =>
            Get<RadioGroup>(form, group).Controls[0].Controls.OfType<RadioButton>().Single(b => b.Text == item).PerformClick();

        /// <summary>
        /// Makes the customer through the fixture, then reloads addresses and customers, so the
        /// screens opened next and the ECustomer lookups see the new card.
        /// </summary>
        ECustomer Customer(string name)
        {
            var customer = f.Customer(name);
            Repository.LoadAddress(f.Own(new EAddress()));
            Repository.LoadCustomer(f.Own(new ECustomer()));
            return customer;
        }

        /// <summary>
        /// Reads the customer list fresh from the repository and gives the row with the id, or null
        /// if there is none; the delete test relies on that null. Two rows with the same id still
        /// make SingleOrDefault throw.
        /// </summary>
        DataRow CustomerRow(int customerID) =>
            Repository.GetListCustomer(f.Own(new ECustomer())).Rows.Cast<DataRow>().SingleOrDefault(r => r["CustomerID"].ToInt32() == customerID);

        /// <summary>
        /// "C" plus the first 8 of the 32 hex digits of a new GUID in N format, with no hyphens;
        /// for example "3f2a9b1c…" gives "C3f2a9b1c".
        /// </summary>
        static string Code() => "C" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Xlib calls made through P/Invoke; only Activate uses them, to give a form the input
        /// focus under X.
        /// </summary>
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>Gives the shown form the X input focus, as a desktop's window manager does, so SendKeys types into it.</summary>
        static void Activate(Form form)
        {
            // A display connection is opened for this one call, using the default display from the
            // null name, and closed right after. Only the form's Handle is passed as the window to
            // focus.
            var display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
            XCloseDisplay(display);
        }

        [Fact]
        public void AddCustomer_SavesTheCardWithItsAddress_AndEditsItInPlace()
        {
            string code = Code();
            // Id 0 opens the form for a new card; further down,
            // FrmAddCustomer(customer.CustomerID) opens the saved card for editing.
            using (var form = new FrmAddCustomer(0))
            {
                Get<TextEdit>(form, "txtCode").Text = code;
                Get<TextEdit>(form, "txtName").Text = "Mehmet";
                Get<TextEdit>(form, "txtSurName").Text = "Kaya";
                Get<TextEdit>(form, "txtGsm").Text = "5321234567";
                Get<TextEdit>(form, "txtTaxNumber").Text = "1112223334";
                Get<CurrencyTextEdit>(form, "txtLimit").Text = "500";
                // Index 2 of the price-type combo is what the saved row shows as "Price2" below.
                Get<ComboBoxEdit>(form, "comboPriceType").SelectedIndex = 2;
                Assert.Contains("İşlem Başarılı", Click(form));
            }
            // Found by its unique code in the ECustomer list; Single also proves that the save
            // made only one card.
            var customer = ECustomer.GetCustomer().Single(u => u.CustomerCode == code);
            var row = CustomerRow(customer.CustomerID);
            Assert.Equal("Kaya", row["SurName"]);
            Assert.Equal("Price2", row["PriceType"]);
            Assert.Equal(500, row["Limit"].ToDouble());
            // The phone and tax number typed on the same form make up exactly one address, and
            // that address has a database id.
            Assert.True(customer.ListAddress.Single().AddressID > 0);

            using (var form = new FrmAddCustomer(customer.CustomerID))
            {
                // The edit form shows the saved phone when it opens, so the address is loaded
                // along with the card.
                Assert.Equal("5321234567", Get<TextEdit>(form, "txtGsm").Text);
                Get<TextEdit>(form, "txtSurName").Text = "Kara";
                Get<TextEdit>(form, "txtGsm").Text = "5329998877";
                Click(form);
            }
            Assert.Equal("Kara", CustomerRow(customer.CustomerID)["SurName"]);
            // The address data is reloaded before the lookup, so the check sees the phone the edit
            // saved.
            Repository.LoadAddress(f.Own(new EAddress()));
            Assert.Equal("5329998877", EAddress.GetAddress().Single(a => a.CustomerID == customer.CustomerID).Gsm);
        }

        [Fact]
        public void CustomerGroup_IsAdded_ThenDeleted()
        {
            // The name carries a fresh code, so the Single below can only find this group.
            string name = "Grup " + Code();
            using (var form = new FrmAddCustomerGroup())
            {
                Get<TextEdit>(form, "txtName").Text = name;
                Click(form);
                var group = ECustomerGroup.GetCustomerGroup().Single(u => u.Name == name);
                // The group must be present both in the ECustomerGroup list and in the table the
                // data layer reads.
                Assert.Contains(DataAccess.GetBusinessManager.DCustomerGroup.GetCustomerGroup(f.Own(new ECustomerGroup())).Rows.Cast<DataRow>(), r => r["CustomerGroupID"].ToInt32() == group.CustomerGroupID);

                Focus(form, "gridControlGroup", "Name", name);
                // The confirmation question must appear. The two checks that follow show the group
                // gone from both the list and the table.
                Assert.Contains("İşlemi Onaylıyor Musunuz?", Click(form, "btnDelete"));
                Assert.DoesNotContain(ECustomerGroup.GetCustomerGroup(), u => u.Name == name);
                Assert.DoesNotContain(DataAccess.GetBusinessManager.DCustomerGroup.GetCustomerGroup(f.Own(new ECustomerGroup())).Rows.Cast<DataRow>(), r => r["CustomerGroupID"].ToInt32() == group.CustomerGroupID);
            }
        }

        [Fact]
        public void CustomerList_ShowsTheCustomer_AndDeletesIt()
        {
            var customer = Customer("Listeli");
            using (var form = new FrmCustomerList())
            {
                // The int CustomerID is matched through ToString, so it matches the grid cell
                // whatever its boxed type.
                Focus(form, "gridControlCustomer", "CustomerID", customer.CustomerID);
                Click(form, "btnDelete");
                var view = (GridView)Get<GridControl>(form, "gridControlCustomer").MainView;
                // The grid no longer lists the customer after the delete, so the screen refreshes
                // its own list. CustomerRow then gives null because the row is also gone from the
                // repository.
                Assert.DoesNotContain(Enumerable.Range(0, view.RowCount), i => view.GetRowCellValue(i, "CustomerID").ToInt32() == customer.CustomerID);
            }
            Assert.Null(CustomerRow(customer.CustomerID));
        }

        [Fact]
        public void CustomerFixture_IsGivenToTheCustomer_ThenDeleted()
        {
            var customer = Customer("Demirbaşlı");
            string no = Code();
            using (var form = new FrmCustomerFixture())
            {
                // The customer is set through the picker's SelectedCustomerID rather than through
                // its popup; the Enter test further down drives the popup itself.
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Get<TextEdit>(form, "txtFixtureNo").Text = no;
                Get<TextEdit>(form, "txtFixtureType").Text = "Buzdolabı";
                Click(form);
                // The row is found by its unique fixture number, and it must be the only one.
                var row = Repository.GetListCustomerFixture(0, f.CompanyID).Rows.Cast<DataRow>().Single(r => r["FixtureNo"].ToString() == no);
                Assert.Equal(customer.CustomerID, row["CustomerID"].ToInt32());
                Assert.Equal("Verildi", row["TransName"]);

                Focus(form, "gridControlFixture", "FixtureNo", no);
                Click(form, "btnDelete");
            }
            Assert.DoesNotContain(Repository.GetListCustomerFixture(0, f.CompanyID).Rows.Cast<DataRow>(), r => r["FixtureNo"].ToString() == no);
        }

        [Fact]
        public void CustomerInventoryPrice_BecomesTheCustomersPrice_ThenDeleted()
        {
            var customer = Customer("Fiyatlı");
            var inventory = f.Inventory(Code(), 5, 10);
            using (var form = new FrmCustomerInventoryPrice())
            {
                // Customer and inventory are set directly on the picker and the lookup rather than
                // through their popups.
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Get<SearchLookUpEdit>(form, "lookUpInventory").EditValue = inventory.InventoryID;
                // The comma is read as the decimal separator: the typed "8,5" must come back as
                // the price 8.5.
                Get<CurrencyTextEdit>(form, "txtPrice").Text = "8,5";
                Click(form);
                Assert.Equal(8.5, Repository.GetCustomerPrice(customer.CustomerID, inventory.InventoryID));

                Focus(form, "gridControlPrice", "InventoryID", inventory.InventoryID);
                Click(form, "btnDelete");
            }
            // Once the price row is deleted, GetCustomerPrice gives 0 for this customer and
            // inventory pair.
            Assert.Equal(0, Repository.GetCustomerPrice(customer.CustomerID, inventory.InventoryID));
        }

        /// <summary>
        /// A sale on the open account (with a down payment) and the cash collection of the rest bring
        /// the customer's balance back to zero, so the two screens book on opposite sides.
        /// </summary>
        [Fact]
        public void Collection_OfASaleOnTheOpenAccount_SettlesTheBalance()
        {
            var customer = Customer("Açık Hesap");
            // An open-account sale to the customer, built through the fixture, whose Total is
            // passed to the collection form below.
            var commerce = f.Commerce(EnumCommerceTransactions.Satis, EnumEntity.Open, customer.CustomerID, f.Inventory(Code(), 50, 100), 1, 100);
            // IsCommerce true opens the form in sale mode. It gets the sale's total, it closes
            // with DialogResult.OK, and its account entry is read from EObjects.CustomerAccount.
            using (var form = new FrmCustomerCollection(new CustomerAccountDto { IsCommerce = true, Total = commerce.Total, CommerceTransactions = EnumCommerceTransactions.Sales }))
            {
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Get<CurrencyTextEdit>(form, "txtDownPayment").Text = "20";
                Click(form);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // The form leaves its entry in the static EObjects.CustomerAccount. The entry is
            // attached to the sale, then SetCommerce saves both.
            Assert.Equal(customer.CustomerID, EObjects.CustomerAccount.CustomerID);
            Assert.Equal(120, EObjects.CustomerAccount.Receivable);
            commerce.CommerceCustomerAccount = EObjects.CustomerAccount;
            Assert.True(BussinessManager.SetCommerce(commerce).CommerceID > 0);
            // Trace: the entry holds 120 receivable and 20 is paid down, so the saved sale leaves
            // a balance of -100. The collection of 100 below brings it back to 0, so an open sale
            // counts negative here and a collection counts positive.
            Assert.Equal(-100, Repository.GetCustomerBalance(customer.CustomerID));

            // IsCommerce false opens the form as a standalone collection, which saves itself and
            // lists the day's entries in gridControlDaily.
            using (var form = new FrmCustomerCollection(new CustomerAccountDto { CommerceTransactions = EnumCommerceTransactions.SalesBill, IsCommerce = false }))
            {
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Get<CurrencyTextEdit>(form, "txtTotal").Text = "100";
                Assert.Contains("İşlem Başarılı", Click(form));
                var view = (GridView)Get<GridControl>(form, "gridControlDaily").MainView;
                // The day's grid shows the customer as "Açık Hesap Yılmaz" with the 100 in the
                // Debt column.
                Assert.Contains(Enumerable.Range(0, view.RowCount), i => view.GetRowCellValue(i, "Customer").ToString() == "Açık Hesap Yılmaz" && view.GetRowCellValue(i, "Debt").ToDouble() == 100);
            }
            // Both the balance the repository computes and the Balance kept on the card must be
            // back to 0.
            Assert.Equal(0, Repository.GetCustomerBalance(customer.CustomerID));
            Assert.Equal(0, ECustomer.GetCustomer(customer.CustomerID).Balance);
        }

        /// <summary>"Ödeme" chosen on the cash screen books a payment: the cash leaves the safe and the firm owes the customer less.</summary>
        [Fact]
        public void CashPayment_ChosenByClick_TakesTheCashOutOfTheSafe()
        {
            var customer = Customer("Ödenen");
            // Sums the Total column over today's rows of GetSafe for the fixture's company and
            // branch. The test compares the sums before and after rather than looking at any
            // single row.
            double Safe() => Repository.GetSafe(f.CompanyID, f.BranchID, 0, 7, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().Sum(r => r["Total"].ToDouble());
            double safe = Safe();
            using (var form = new FrmCustomerCollection(new CustomerAccountDto { CommerceTransactions = EnumCommerceTransactions.SalesBill, IsCommerce = false }))
            {
                // Shown before the radio item is clicked, so the click goes through a visible form
                // as a user's would.
                form.Show();
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Choose(form, "radioGroupTransactionType", "Ödeme");
                Get<CurrencyTextEdit>(form, "txtTotal").Text = "150";
                Assert.Contains("İşlem Başarılı", Click(form));
            }
            // Trace: a safe holding 1000 before the payment holds 850 after it, and the customer's
            // balance becomes -150.
            Assert.Equal(safe - 150, Safe());
            Assert.Equal(-150, Repository.GetCustomerBalance(customer.CustomerID));
        }

        /// <summary>The customer found in the picker's popup and taken with Enter lands in the picker, and the next key goes on to the amount
        /// (the keys pass Mono's message loop, which once sent them to the closed, disposed popup).</summary>
        [Fact]
        public void CustomerPicker_TakenWithEnter_LeavesTheKeyboardToTheForm()
        {
            var name = "Enter" + Code();
            var customer = Customer(name);
            using (var form = new FrmCustomerCollection(new CustomerAccountDto { CommerceTransactions = EnumCommerceTransactions.SalesBill, IsCommerce = false }))
            {
                // One step runs on each timer tick while ShowDialog's modal loop is pumping
                // messages. In order: focus the form and open the popup, type the name to search,
                // take the match with Enter, move to the amount and type 5, then close the form.
                var steps = new System.Collections.Generic.Queue<Action>(new Action[] {
                    () => { Activate(form); Get<SearchLookUpEdit>(form, "lookUpCustomer").ShowPopup(); },
                    () => SendKeys.Send(name),
                    () => SendKeys.Send("{ENTER}"),
                    () => { Get<CurrencyTextEdit>(form, "txtTotal").Focus(); SendKeys.Send("5"); },
                    () => form.Close() });
                // A WinForms timer ticks on the UI thread, so the steps can touch the controls
                // directly. Ticks come 300 ms apart, so each step's messages are handled before
                // the next step starts.
                var timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) => { if (steps.Count > 0) steps.Dequeue()(); };
                timer.Start();
                // ShowDialog blocks until the last step closes the form. The finally stops the
                // timer even if a step throws, so no tick fires on a form that is gone.
                try { form.ShowDialog(); } finally { timer.Stop(); }
                // A form shown with ShowDialog is hidden, not disposed, when it closes, so its
                // controls can still be read until the using block ends.
                Assert.Equal(customer.CustomerID, Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID);
                // StartsWith checks only the digit that was typed, not how the edit formats the
                // amount.
                Assert.StartsWith("5", Get<CurrencyTextEdit>(form, "txtTotal").Text);
            }
        }

        /// <summary>A plan the firm owes (TAKSİT TANIMLA, "Firma Borç") paid on TAKSİT LİSTESİ with "Taksit Öde" lowers the stored balance.</summary>
        [Fact]
        public void InstallmentPayment_OfAPlanTheFirmOwes_LowersTheBalance()
        {
            var customer = Customer("Taksitli");
            Repository.LoadDefaultSettings(f.Own(new EDefaultSettings())); // as FrmMain.LoadData after login
            using (var form = new FrmAddInstallment(0, false, 0d, EnumCommerceTransactions.SalesBill))
            {
                form.Show();
                // On this form the customer picker is named pnlCari.
                Get<UcSelectCustomer>(form, "pnlCari").SelectedCustomerID = customer.CustomerID;
                Choose(form, "radioGroupTransactionType", "Firma Borç");
                // A 1200 plan split into 3 instalments; the 400 paid below is one third of it.
                Get<SpinEdit>(form, "spinEditInstallmentNumber").EditValue = 3;
                Get<CurrencyTextEdit>(form, "txtTotal").Text = "1200";
                Assert.Contains("İşlem Başarılı", Click(form));
            }
            // With the firm owing, the plan raises the stored balance to +1200, the opposite sign
            // to a collection. Paying 400 of it leaves 800.
            Assert.Equal(1200, ECustomer.GetCustomer(customer.CustomerID).Balance);
            using (var form = new FrmInstallmentList(0))
            {
                form.Show();
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                // The query runs for the chosen customer before the payment is made on the list.
                Get<SimpleButton>(form, "btnQuery").PerformClick();
                Choose(form, "radioGroupTransactionType", "Taksit Öde");
                Get<CurrencyTextEdit>(form, "txtTotal").Text = "400";
                Assert.Contains("İşlem Başarılı", Click(form));
            }
            Assert.Equal(800, Repository.GetCustomerBalance(customer.CustomerID));
            Assert.Equal(800, ECustomer.GetCustomer(customer.CustomerID).Balance);
        }

        [Fact]
        public void Virman_MovesTheAmountFromOneCustomerToTheOther()
        {
            var from = Customer("Kaynak");
            var to = Customer("Hedef");
            using (var form = new FrmCustomerVirman())
            {
                Get<UcSelectCustomer>(form, "pnlCustomerOut").SelectedCustomerID = from.CustomerID;
                Get<UcSelectCustomer>(form, "pnlCustomerIn").SelectedCustomerID = to.CustomerID;
                Get<CurrencyTextEdit>(form, "txtTotal").Text = "50";
                Assert.Contains("İşlem Başarılı", Click(form));
            }
            // Trace: the 50 leaves the out customer as +50 and reaches the in customer as -50, so
            // the two balances net to zero.
            Assert.Equal(50, Repository.GetCustomerBalance(from.CustomerID));
            Assert.Equal(-50, Repository.GetCustomerBalance(to.CustomerID));
        }

        [Fact]
        public void TakeAndOver_OpeningBalance_IsInTheTransferReport_NotInTheCollectionReport()
        {
            var customer = Customer("Devirli");
            using (var form = new FrmTakeAndOver(0, 0, EnumEntity.CustomerFormTransferAccountToCustomer))
            {
                Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                Get<CurrencyTextEdit>(form, "txtTotal").Text = "300";
                Assert.Contains("İşlem Başarılı", Click(form));
            }
            // The range runs from yesterday to tomorrow, so today's entry falls inside it whatever
            // the time of day. The last argument asks for transfer entries (true) or collection
            // and payment entries (false); the other arguments are passed as they stand.
            DataTable Report(bool isTakeAndOver) => Repository.GetCustomerCollectionAndPaymentReport(f.CompanyID, 0, 0, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1), false, 0, '0', customer.CustomerID, isTakeAndOver);
            var row = Report(true).Rows.Cast<DataRow>().Single();
            Assert.Equal(300, row["Receivable"].ToDouble());
            Assert.Equal("Devir", row["CustomerAccountTrans2Name"]);
            Assert.Empty(Report(false).Rows);
            // A 300 transfer to the customer shows as 300 receivable and leaves a balance of -300,
            // the same sign as the open sale above.
            Assert.Equal(-300, Repository.GetCustomerBalance(customer.CustomerID));
        }

        /// <summary>
        /// Typing the path loads the file into gridControlImport straight away. Each file here
        /// holds one customer, so exactly one row must show before the save, whose messages are
        /// returned for the count checks.
        /// </summary>
        string Import(string path)
        {
            using (var form = new FrmImportExcelCustomer())
            {
                form.Show();
                Get<TextEdit>(form, "txtFilePath").Text = path;
                Assert.Equal(1, ((GridView)Get<GridControl>(form, "gridControlImport").MainView).RowCount);
                return Click(form);
            }
        }

        [Fact]
        public void ImportExcel_ReadsTheProgramsOwnSpreadsheet_AndATurkishCsv_OnceEach()
        {
            // The file goes in the temp folder under the fresh code, so runs don't reuse one
            // another's files.
            string code = Code(), path = Path.Combine(Path.GetTempPath(), code + ".xml");
            var table = new DataTable();
            foreach (var column in new[] { "CustomerCode", "Name", "SurName", "Telefon", "Limit" })
                table.Columns.Add(column, column == "Limit" ? typeof(double) : typeof(string));
            // "Ali & Oğlu" checks that an ampersand survives the XML spreadsheet. Limit is a
            // double column, so 250.5 comes back as a number. The Telefon column ends up as the
            // address's Tel.
            table.Rows.Add(code, "Ali & Oğlu", "Veli", "02121234567", 250.5);
            // Written with the program's own ExportExcel, so the import must read the format the
            // program itself writes.
            LanveRo.Helper.ExportExcel(table, path);
            Assert.Contains("1 cari kartı aktarıldı.", Import(path));
            var customer = ECustomer.GetCustomer().Single(u => u.CustomerCode == code);
            Assert.Equal("Ali & Oğlu", CustomerRow(customer.CustomerID)["Name"]);
            Assert.Equal(250.5, customer.Limit);
            Assert.Equal("02121234567", customer.ListAddress[0].Tel);
            // Importing the same file a second time must report 0, so a code that is already on a
            // card is not added again.
            Assert.Contains("0 cari kartı aktarıldı.", Import(path));

            code = Code();
            path = Path.Combine(Path.GetTempPath(), code + ".csv");
            // A semicolon-separated file in code page 1254. The name is quoted because it holds a
            // semicolon and doubled quotes, and it must come back as Yıldız; Şükrü "Ltd". The
            // discount "2,5" must come back as 2.5.
            File.WriteAllText(path, "Cari Kodu;Adı;Vergi No;İskonto\r\n" + code + ";\"Yıldız; Şükrü \"\"Ltd\"\"\";1234567890;2,5\r\n", Encoding.GetEncoding(1254));
            Assert.Contains("1 cari kartı aktarıldı.", Import(path));
            customer = ECustomer.GetCustomer().Single(u => u.CustomerCode == code);
            Assert.Equal("Yıldız; Şükrü \"Ltd\"", customer.CustomerName);
            Assert.Equal("1234567890", customer.ListAddress[0].TaxNumber);
            Assert.Equal(2.5, CustomerRow(customer.CustomerID)["Discount"].ToDouble());
        }
    }
}
