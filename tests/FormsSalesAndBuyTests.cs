/*
 * Drives the sales/purchase screen for cash sales, cash returns, branch stock transfers and
 * purchase returns. It sets editors and fires Enter keys and bar buttons on the form's private
 * fields through reflection. A WinForms timer started around each action reads and closes any
 * message box the screen shows and records its text. Afterwards the tests check live stock per
 * branch, the customer's balance and account rows (including a direct SQL read), and the transfer
 * report. LoadCaches must run after the test data is created and before the form opens, because
 * the form looks stock codes and customers up in the static caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The sales/purchase screen driven as a user does, for a company signed up on the SQL Server stand-in.</summary>
    public class FormsSalesAndBuyTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// One fixture, and so one company, is shared by all tests in this class through
        /// IClassFixture; the constructor still runs once per test.
        /// </summary>
        readonly DbFixture f;
        /// <summary>
        /// Texts of the message boxes closed by the timer, joined per box. The list is never
        /// cleared, so tests that check it with Assert.Single start the timer only once.
        /// </summary>
        readonly List<string> shown = new List<string>();
        /// <summary>
        /// A WinForms timer raises Tick on the UI thread whenever messages are pumped, which
        /// includes the modal loop of a message box, so it can close boxes that would otherwise
        /// block the test.
        /// </summary>
        readonly Timer timer = new Timer { Interval = 200 };

        public FormsSalesAndBuyTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            UserInfo.SalesPrice = "2";
            // Every message box the screen shows is read and closed.
            timer.Tick += (s, e) =>
            {
                // The last visible form with the message box title is taken, which is the topmost
                // one if several are open.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible);
                if (box == null) return;
                shown.Add(string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text)));
                box.Close();
            };
        }

        /// <summary>The caches FrmMain.LoadData fills before any screen opens.</summary>
        void LoadCaches()
        {
            // The steps follow FrmMain.LoadData, and the form depends on company information and
            // default settings being loaded before it opens.
            CompanyInformation.CreateCompanyInformation();
            Repository.LoadCompanyInfo(new EntityBase { CompanyID = f.CompanyID });
            Repository.LoadEntity();
            Repository.LoadUser(f.Own(new EUser()));
            Repository.LoadBanch(f.Own(new EBranch()));
            Repository.LoadDefaultSettings(f.Own(new EDefaultSettings()));
            Repository.LoadUserAuthority(f.UserID);
            Repository.LoadCurrency();
            Repository.LoadGetInventoryCategory(f.Own(new EInventoryCategory()));
            Repository.LoadInventoryMark(f.Own(new EMark()));
            Repository.LoadDefinationUnit(f.Own(new EUnitDefinition()));
            // Only this company's stock cards, as after its login (earlier tests' companies have cards of the same codes).
            EInventoryUnit.GetInventoryUnit().Clear();
            EInventory.GetInventory().Clear();
            Repository.LoadInventoryUnit(f.Own(new EInventoryUnit()));
            Repository.LoadInventory(f.Own(new EInventory()));
            Repository.LoadAddress(f.Own(new EAddress()));
            Repository.LoadCustomer(f.Own(new ECustomer()));
        }

        /// <summary>
        /// Reads a designer field of the form by reflection; GetField returns null for an unknown
        /// name, so a wrong name fails here with a NullReferenceException.
        /// </summary>
        static T Field<T>(FrmSalesAndBuy form, string name) => (T)typeof(FrmSalesAndBuy).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        static void Enter(Control edit, string text)
        {
            edit.Text = text;
            // Calls the protected OnKeyDown with Enter, which raises the control's KeyDown event
            // as if the key had been pressed and so runs the form's barcode or code lookup.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edit, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// Single() requires exactly one live-stock row for the card in that branch and throws
        /// otherwise.
        /// </summary>
        double Stock(int inventoryID, int branchID) =>
            Repository.GetLiveStock(new ELiveStockRequest { CompanyID = f.CompanyID, BranchID = branchID, InventoryID = inventoryID }).Single().StockState;

        [Fact]
        public void CashSaleAndCashReturn_LowerAndRaiseTheStock_OnTheCustomersSidesLeavingHimEven()
        {
            var customer = f.Customer("Mehmet");
            var apple = f.Inventory("Elma", 30, 50);
            var pear = f.Inventory("Armut", 6, 10);
            // Taken before any sale, so that the cash sale and the cash return can each be shown
            // to leave this figure unchanged.
            double balance = Repository.GetCustomerBalance(customer.CustomerID);
            LoadCaches();
            // Started only around the save; the form's own messages while lines are entered are
            // not expected.
            timer.Start();
            using (var form = new FrmSalesAndBuy(EnumCommerceTransactions.SalesBill, 0))
            {
                form.Show();
                Assert.Equal("Satış", form.Text);
                Field<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                // "2*" gives the quantity with the barcode; the stock code takes the amount box.
                Enter(Field<TextEdit>(form, "txtBarcode"), "2*Elma");
                Field<TextEdit>(form, "txtAmonut").Text = "3";
                Enter(Field<TextEdit>(form, "txtCode"), "Armut");
                var lines = Field<GridView>(form, "gridViewSalesAndBuy");
                Assert.Equal(new[] { 2d, 3 }, Enumerable.Range(0, lines.RowCount).Select(i => lines.GetRowCellValue(i, "Amount").ToDouble()));
                // 2 × 50 + 3 × 10, VAT 20% on top.
                Assert.Equal(156, Field<CurrencyTextEdit>(form, "txtTotal").GetNumericText());

                Field<BarButtonItem>(form, "barButtonItemCashTransaction").PerformClick();
                // A successful cash save clears the form's lines, which is checked here before the
                // form closes.
                Assert.Equal(0, lines.RowCount);
            }
            timer.Stop();
            Assert.Contains("İşlem Başarılı", Assert.Single(shown));

            // The cards are created with no opening stock, so the sale leaves stock at minus the
            // amounts sold.
            Assert.Equal(-2, Stock(apple.InventoryID, f.BranchID));
            Assert.Equal(-3, Stock(pear.InventoryID, f.BranchID));
            // Paid in cash: the sale and its payment are both on the customer's account and cancel out.
            Assert.Equal(balance, Repository.GetCustomerBalance(customer.CustomerID));
            // Today's account rows for the customer; the first row carries the sale and its cash
            // payment on opposite sides.
            var account = Repository.GetCustomerBalance(DateTime.Today, DateTime.Today, '0', customer.CustomerID).Rows[0];
            Assert.Equal(156, account["Debt"].ToDouble());
            Assert.Equal(156, account["Receivable"].ToDouble());

            // A cash sales return: the return on the debt side, the money paid back (Ödeme) on the receivable side.
            timer.Start();
            using (var form = new FrmSalesAndBuy(EnumCommerceTransactions.Return, 0))
            {
                form.Show();
                Field<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                // A plain code with no "n*" prefix adds one unit: one Elma at 50 plus 20% VAT is
                // 60 returned and paid back.
                Enter(Field<TextEdit>(form, "txtBarcode"), "Elma");
                Field<BarButtonItem>(form, "barButtonItemCashTransaction").PerformClick();
            }
            timer.Stop();
            Assert.Equal(balance, Repository.GetCustomerBalance(customer.CustomerID));
            // The sale is the customer's debt to the firm (receivable), his cash a collection (Tahsilat, debt).
            using (var con = new HasSQLConnection(Security.HasConnStr))
            {
                con.DataCommand.Parameters.Add("@id", System.Data.SqlDbType.Int).Value = customer.CustomerID;
                var rows = con.GetDataTable("SELECT Transaction2EntityID, Receivable, Debt FROM CustomerAccount WHERE CustomerID=@id ORDER BY CustomerAccountID").Rows
                    .Cast<System.Data.DataRow>().Select(r => $"{r["Transaction2EntityID"]}:{r["Receivable"].ToDouble()}/{r["Debt"].ToDouble()}");
                // In order: sale 156 receivable, cash collection 156 debt, return 60 debt, refund
                // 60 receivable, and both pairs cancel out.
                Assert.Equal(new[] { "31:156/0", "39:0/156", "35:0/60", "40:60/0" }, rows);
            }
        }

        /// <summary>
        /// The transfer screen has no customer picker; it sends 5 units from the fixture's branch
        /// to a newly created one.
        /// </summary>
        [Fact]
        public void Transfer_TakesNoCustomer_AndMovesTheStockToTheOtherBranch()
        {
            var plum = f.Inventory("Erik", 5, 8);
            // The random user name keeps the new branch's login unique across runs against the
            // same database.
            BussinessManager.SetBranchAndUser(f.CompanyID, "Depo 2", "d" + Guid.NewGuid().ToString("N").Substring(0, 12), "Şifre.123", "Depo Sorumlusu");
            int depot = Repository.GetBranch(new EBranch { CompanyID = f.CompanyID }).Single(u => u.BranchName == "Depo 2").BranchID;
            // Run after the branch exists, so the form's send and receive branch lookups can offer
            // it.
            LoadCaches();
            timer.Start();
            using (var form = new FrmSalesAndBuy(EnumCommerceTransactions.BranchTheTransfer, 0))
            {
                form.Show();
                Field<LookUpEdit>(form, "lookUpSendBranch").EditValue = f.BranchID;
                Field<LookUpEdit>(form, "lookUpReceivableBranch").EditValue = depot;
                Enter(Field<TextEdit>(form, "txtBarcode"), "5*Erik");
                Field<BarButtonItem>(form, "barButtonItemTransfer").PerformClick();
            }
            timer.Stop();
            Assert.Contains("İşlem Başarılı", Assert.Single(shown));
            // Neither branch had stock of the card, so the sender goes to -5 and the receiver to
            // +5.
            Assert.Equal(-5, Stock(plum.InventoryID, f.BranchID));
            Assert.Equal(5, Stock(plum.InventoryID, depot));
            // STOK › TRASFER RAPORU lists it (its currency box starts at TL).
            using (var report = new FrmCommerceReport(EnumCommerceTransactions.BranchTheTransfer, ""))
            {
                report.Show();
                // The report is a plain form, so its grid is found by control name rather than
                // through the FrmSalesAndBuy field helper.
                var view = (GridView)((DevExpress.XtraGrid.GridControl)report.Controls.Find("gridControlCommerce", true)[0]).MainView;
                Assert.Contains("GİDEN TRANSFER", Assert.Single(Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Açıklama").ToString())));
            }
        }

        [Fact]
        public void PurchaseReturn_PricesItsLineAtThePurchasePrice()
        {
            // Purchase price 30, sale price 50; the return line must take the 30.
            f.Inventory("Kiraz", 30, 50);
            f.Inventory("2140", 4, 6);
            LoadCaches();
            using (var form = new FrmSalesAndBuy(EnumCommerceTransactions.ReturnBuy, 0))
            {
                form.Show();
                Enter(Field<TextEdit>(form, "txtBarcode"), "Kiraz");
                // The first line of a purchase return is priced at the card's purchase price, not
                // its sale price.
                Assert.Equal(30, Field<GridView>(form, "gridViewSalesAndBuy").GetRowCellValue(0, "UnitPrice").ToDouble());
                // A plain barcode that starts as a scale label does (21, 27, 28) but is shorter is looked up as it is.
                Enter(Field<TextEdit>(form, "txtBarcode"), "2140");
                // The second line, for card "2140", is priced at its purchase price of 4.
                Assert.Equal(4, Field<GridView>(form, "gridViewSalesAndBuy").GetRowCellValue(1, "UnitPrice").ToDouble());
            }
        }
    }
}
