/*
 * Opens the customer and sales report forms on a fresh company per test and checks the grid values
 * they compute from seeded accounts and sales. The constructor sets the static UserInfo, fills the
 * Repository caches, and installs print templates, all before any form is created. Helpers seed
 * customers and commerce records through the fixture, keeping the customer and address caches
 * current. Other helpers find controls by name, read grid cells as doubles, set the customer
 * picker and click grid context-menu items. Confirm clicks through message boxes that appear while
 * a job runs.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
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
    /// <summary>The customer and sales report screens driven as a user does, each test on a company of its own.</summary>
    public class FormsReportTests
    {
        /// <summary>
        /// A new fixture, and so a new company, for each test instance xUnit creates.
        /// </summary>
        readonly DbFixture f = new DbFixture();
        static readonly DateTime Today = DateTime.Today;

        public FormsReportTests()
        {
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            CompanyInformation.CreateCompanyInformation();
            Repository.LoadCompanyInfo(f.Own(new EntityBase()));
            Repository.LoadEntity();
            Repository.LoadCurrency();
            Repository.LoadBanch(f.Own(new EBranch()));
            Repository.LoadUser(f.Own(new EUser()));
            Repository.LoadCustomerGroup(f.Own(new ECustomerGroup()));
            Repository.LoadRoute(f.Own(new ERoute()));
            Repository.LoadGetInventoryCategory(f.Own(new EInventoryCategory()));
            // The authority list is static. Clearing it first keeps authorities loaded for an
            // earlier test's user out of this test.
            EUserAuthority.ListUserAuthority.Clear();
            Repository.LoadUserAuthority(f.UserID);
            Repository.LoadDefaultSettings(f.Own(new EDefaultSettings()));
            PrintingTests.InstallTemplates();
        }

        /// <summary>
        /// Reloads the address and customer caches after creating the customer, so forms and
        /// pickers that read those caches can see it.
        /// </summary>
        ECustomer Customer(string name)
        {
            var c = f.Customer(name);
            Repository.LoadAddress(new EAddress { CompanyID = f.CompanyID });
            Repository.LoadCustomer(new ECustomer { CompanyID = f.CompanyID });
            return c;
        }

        /// <summary>
        /// A null customer makes a cash sale with no account movement. Otherwise the sale is on
        /// open account, with a customer account holding the total as debt, or as receivable when
        /// it is a return. Returns the new CommerceID for tests that delete or look up the record.
        /// </summary>
        int Sale(EnumCommerceTransactions type, int? customerID, EInventory pen, double amount, double price)
        {
            var c = f.Commerce(type, customerID == null ? EnumEntity.Cash : EnumEntity.Open, customerID, pen, amount, price);
            if (customerID != null)
                c.CommerceCustomerAccount = f.Account(customerID.Value, type == EnumCommerceTransactions.Return ? 0 : c.Total, type == EnumCommerceTransactions.Return ? c.Total : 0, Today, EnumEntity.Vade_satıs);
            return BussinessManager.SetCommerce(c).CommerceID;
        }

        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        /// <summary>
        /// Returns the grid's MainView, cast to GridView; the cast throws if the grid's main view
        /// is another kind.
        /// </summary>
        static GridView View(Form form, string grid) => (GridView)Find<GridControl>(form, grid).MainView;
        static void Query(Form form) => Find<SimpleButton>(form, "btnQuery").PerformClick();
        static double Cell(GridView view, string field, int row = 0) => view.GetRowCellValue(row, field).ToDouble();
        /// <summary>
        /// Sets the picker's SelectedCustomerID directly instead of choosing the customer through
        /// its UI.
        /// </summary>
        static void Pick(Form form, int customerID) => Find<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customerID;
        /// <summary>
        /// Clicks an item in the grid's context menu by its name, with the same effect as a
        /// right-click choice.
        /// </summary>
        static void Menu(Form form, string grid, string item) => Find<GridControl>(form, grid).ContextMenuStrip.Items[item].PerformClick();

        /// <summary>Runs the job, confirming every message box it shows.</summary>
        static void Confirm(Action job)
        {
            // A Forms timer ticks on the UI thread while a message box pumps messages. Each tick
            // clicks the first button of the last visible box titled MyMessageBox.title. Stopping
            // in finally keeps later boxes from being confirmed automatically.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible)?.Controls.OfType<Button>().First().PerformClick();
            timer.Start();
            try { job(); } finally { timer.Stop(); }
        }

        [Fact]
        public void CustomerExtract_ListsTheMovementsWithTheirRunningBalance()
        {
            var customer = Customer("Ekstre");
            // A debt of 100 yesterday, then a receivable of 40 today.
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 100, 0, Today.AddDays(-1)));
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, 40, Today));
            using (var form = new FrmCustomerExtract(customer.CustomerID))
            {
                form.Show();
                var view = View(form, "gridControlExtract");
                Assert.Equal(2, view.RowCount);
                // Running balance in date order: 100 after the debt, then 100 − 40 = 60 after the
                // receivable.
                Assert.Equal(new[] { 100d, 60 }, new[] { Cell(view, "Balance"), Cell(view, "Balance", 1) });
                Assert.Equal(100, view.Columns["Debt"].Summary[0].SummaryValue.ToDouble());

                // Its print job (the FastReport statement) is tested in PrintingTests.
            }
        }

        [Fact]
        public void AgingReport_PutsAnOldDebtInItsBucket()
        {
            var customer = Customer("Vade");
            // A movement of 100 dated 45 days back and one of 30 today give a total of 130. The 30
            // falls in the 0–30 day bucket and the 100 in 31–60, because 45 lies in that range,
            // which leaves 61–90 at zero.
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, 100, Today.AddDays(-45)));
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, 30, Today));
            using (var form = new FrmAgingReport())
            {
                form.Show();
                Pick(form, customer.CustomerID);
                Query(form);
                var view = View(form, "gridControlAging");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(new[] { 130d, 30, 100, 0 }, new[] { "Balance", "ExpiryBalance0_30", "ExpiryBalance31_60", "ExpiryBalance61_90" }.Select(c => Cell(view, c)));
            }
        }

        [Fact]
        public void CustomerInventoryReport_ListsTheLinesSoldToTheCustomer_ButNotADeletedSale()
        {
            var customer = Customer("Ürün");
            var pen = f.Inventory("K" + Guid.NewGuid().ToString("N").Substring(0, 8), 10, 15);
            Sale(EnumCommerceTransactions.Sales, customer.CustomerID, pen, 2, 15);
            // Sells 5 more, then deletes that sale at once, so only the line of 2 may be listed.
            BussinessManager.DeleteCommerce(f.CompanyID, f.UserID, Sale(EnumCommerceTransactions.Sales, customer.CustomerID, pen, 5, 15), true);
            using (var form = new FrmCustomerInventoryReport(customer.CustomerID))
            {
                form.Show();
                var view = View(form, "gridControlInventory");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(2, Cell(view, "Amount"));
                Assert.Equal(pen.ProductName, view.GetRowCellValue(0, "InventoryName"));
            }
        }

        [Fact]
        public void PaymentCollectionReport_EachMenuItemListsItsOwnMovements()
        {
            var customer = Customer("Tahsilat");
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, 40, Today));
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 70, 0, Today, EnumEntity.CustomerPaymentCollectionReportTransfer));
            // Adds Debt and Receivable over every listed row, so the result is the total the given
            // mode shows whichever side the movement is on.
            double Listed(bool takeAndOver, EnumEntity entity)
            {
                using (var form = new FrmCustomerPaymentCollectionReport(customer.CustomerID, takeAndOver, entity))
                {
                    form.Show();
                    var view = View(form, "gridControlCollection");
                    return Enumerable.Range(0, view.RowCount).Sum(i => Cell(view, "Debt", i) + Cell(view, "Receivable", i));
                }
            }
            // The plain collection report lists only the 40 collection.
            Assert.Equal(40, Listed(false, EnumEntity.CustomerPaymentCollectionReport));
            Assert.Equal(70, Listed(true, EnumEntity.CustomerPaymentCollectionReportTransfer));
            // The transfer mode with another entity lists neither movement.
            Assert.Equal(0, Listed(true, EnumEntity.CustomerFormTransferAccountToReceivableDebtReceiptCustomer));

            using (var form = new FrmCustomerPaymentCollectionReport(customer.CustomerID, false, EnumEntity.CustomerPaymentCollectionReport))
            {
                form.Show();
                Assert.Equal("Tahsilat/Ödeme Raporu", form.Text);
            }
        }

        [Fact]
        public void ReceivableDebtReport_GivesEachCustomersDebtReceivableAndBalance()
        {
            var customer = Customer("Borçlu");
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 100, 0, Today));
            BussinessManager.SetCustomerAccount(f.Account(customer.CustomerID, 0, 40, Today));
            using (var form = new FrmCustomerReceivableDebtReport())
            {
                form.Show();
                var view = View(form, "gridControlReceivableDebt");
                Assert.Equal(1, view.RowCount);
                // Balance is 100 − 40 = 60, and TotalBalance equals it because this is the
                // company's only customer.
                Assert.Equal(new[] { 100d, 40, 60, 60 }, new[] { "Debt", "Receivable", "Balance", "TotalBalance" }.Select(c => Cell(view, c)));
            }
        }

        [Fact]
        public void MostSoldCustomer_RanksTheCustomersBySales_AndTheSuppliersByPurchases()
        {
            var small = Customer("Az");
            var big = Customer("Çok");
            var pen = f.Inventory("K" + Guid.NewGuid().ToString("N").Substring(0, 8), 10, 15);
            Sale(EnumCommerceTransactions.Sales, small.CustomerID, pen, 1, 15);
            // The big customer buys 4 × 15 = 60 and the small one 1 × 15. The purchase of 10 × 10
            // = 100 from the small customer is kept apart for the second query.
            Sale(EnumCommerceTransactions.Sales, big.CustomerID, pen, 4, 15);
            Sale(EnumCommerceTransactions.Buy, small.CustomerID, pen, 10, 10);
            using (var form = new FrmMostSoldCustomer())
            {
                form.Show();
                var view = View(form, "gridControlMostSold");
                // Ranked by sales value: the customer at 60 comes first, the one at 15 second.
                Assert.Equal(new[] { big.CustomerID, small.CustomerID }, Enumerable.Range(0, view.RowCount).Select(i => (int)Cell(view, "CustomerID", i)));
                Assert.Equal(60, Cell(view, "SubTotal"));

                // The second radio option switches the report to purchases, where only the 100
                // purchase from the small customer shows.
                Find<RadioGroup>(form, "radioGroupType").SelectedIndex = 1;
                Query(form);
                Assert.Equal(1, view.RowCount);
                Assert.Equal(100, Cell(view, "SubTotal"));
            }
        }

        [Fact]
        public void NotProcessCustomer_ListsOnlyTheCustomerWithoutMovements()
        {
            var idle = Customer("Boşta");
            var busy = Customer("Hareketli");
            // The busy customer gets one account movement, so only the idle one may be listed.
            BussinessManager.SetCustomerAccount(f.Account(busy.CustomerID, 10, 0, Today));
            using (var form = new FrmNotProcessCustomer())
            {
                form.Show();
                var view = View(form, "gridControlCustomer");
                Assert.Equal(new[] { idle.CustomerID }, Enumerable.Range(0, view.RowCount).Select(i => (int)Cell(view, "CustomerID", i)));
            }
        }

        [Fact]
        public void CommerceReport_ListsTheSalesWithTheirReturns_TheirLines_AndOrdersApart_AndDeletesOne()
        {
            var customer = Customer("Satış");
            var pen = f.Inventory("K" + Guid.NewGuid().ToString("N").Substring(0, 8), 10, 15);
            Sale(EnumCommerceTransactions.Sales, customer.CustomerID, pen, 4, 15);
            Sale(EnumCommerceTransactions.Return, customer.CustomerID, pen, 1, 15);
            // An order with no customer, which the sales report must leave out and the order
            // report must list alone.
            int order = Sale(EnumCommerceTransactions.Order, null, pen, 2, 15);
            // The program has every inventory cached (at login, or when one is added); the edit screen reads it there.
            Repository.LoadDefinationUnit(f.Own(new EUnitDefinition()));
            Repository.LoadInventoryUnit(f.Own(new EInventoryUnit()));
            Repository.LoadInventory(f.Own(new EInventory()));
            using (var form = new FrmCommerceReport(EnumCommerceTransactions.SalesBill))
            {
                form.Show();
                Assert.Equal("Satış Raporu", form.Text);
                var view = View(form, "gridControlCommerce");
                // The sale and the return are listed, while the order is not.
                Assert.Equal(2, view.RowCount);
                Assert.Equal(54, view.Columns["Toplam"].Summary[0].SummaryValue.ToDouble(), 6);

                // Confirm answers the delete prompt. Afterwards one of the two rows must be gone
                // from the grid.
                Confirm(() => Menu(form, "gridControlCommerce", "deleteToolStripMenuItem"));
                Assert.Equal(1, view.RowCount);
            }
            // The second argument opens the line-level view, which now lists only the one line
            // that was not deleted.
            using (var form = new FrmCommerceReport(EnumCommerceTransactions.SalesBill, "Ürün Raporu"))
            {
                form.Show();
                var view = View(form, "gridControlCommerce");
                Assert.Equal(1, view.RowCount);
                Assert.Equal(pen.ProductName, view.GetRowCellValue(0, "Ürün Adı"));
            }
            // Selects the order model by name, leaving the other parameters at their defaults.
            using (var form = new FrmCommerceReport(model: EnumCommerceTransactions.Siparis))
            {
                form.Show();
                var view = View(form, "gridControlCommerce");
                Assert.Equal(new[] { order }, Enumerable.Range(0, view.RowCount).Select(i => (int)Cell(view, "Ticaret ID", i)));

                // Edit opens the order in FrmSalesAndBuy, which reads its lines from the inventory
                // caches loaded above and shows the ordered amount of 2.
                Menu(form, "gridControlCommerce", "editToolStripMenuItem");
                var edit = Application.OpenForms.OfType<FrmSalesAndBuy>().Single();
                Assert.Equal(2, Cell(View(edit, "gridControlSalesAndBuy"), "Amount"));
                edit.Close();
            }
        }
    }
}
