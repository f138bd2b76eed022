/*
 * Drives the stock screens through their controls against one product whose history the
 * constructor books: 20 bought at 10, 4 sold and 1 returned at 15, which leaves 17 in stock. Each
 * test opens a form and sets editors by control name through Find. It presses buttons with
 * PerformClick, or with Answer when message boxes follow. It reads grid cells back through View
 * and Cell. LiveStock reads the stored stock straight from the Repository, so a test can check
 * what a save left behind. The constructor sets the shared UserInfo and loads the Repository lists
 * before any test creates a form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using IxnoVio.Inventory;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The stock screens driven as a user does, each test on a company of its own (20 pens bought, 4 sold, 1 returned today).</summary>
    public class FormsStockTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so each test gets a fixture and
        /// a company of its own.
        /// </summary>
        readonly DbFixture f = new DbFixture();
        /// <summary>
        /// The single product every test inspects, created and booked by the constructor.
        /// </summary>
        readonly EInventory pen;

        public FormsStockTests()
        {
            // These statics are shared by all tests, so each constructor overwrites them with its
            // own fixture's IDs before any form opens.
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            // A random eight-hex-digit suffix keeps the product code apart from codes made by
            // other tests and runs.
            pen = f.Inventory("K" + Guid.NewGuid().ToString("N").Substring(0, 8), 10, 15);
            // Each movement must be stored with a positive CommerceID; the buy is booked at 10 and
            // the sale and return at 15, so stock is 20 − 4 + 1 = 17.
            foreach (var (transaction, amount) in new[] { (EnumCommerceTransactions.Buy, 20d), (EnumCommerceTransactions.Sales, 4), (EnumCommerceTransactions.Return, 1) })
                Assert.True(BussinessManager.SetCommerce(f.Commerce(transaction, EnumEntity.Cash, null, pen, amount, transaction == EnumCommerceTransactions.Buy ? 10 : 15)).CommerceID > 0);
            // The lists are loaded after the movements are booked, so the loaded product list
            // already holds the new product.
            Repository.LoadBanch(f.Own(new EBranch()));
            Repository.LoadUser(f.Own(new EUser()));
            Repository.LoadGetInventoryCategory(f.Own(new EInventoryCategory()));
            Repository.LoadInventoryMark(f.Own(new EMark()));
            Repository.LoadDefinationUnit(f.Own(new EUnitDefinition()));
            Repository.LoadInventoryUnit(f.Own(new EInventoryUnit()));
            Repository.LoadInventory(f.Own(new EInventory()));
        }

        /// <summary>
        /// Searches child controls at any depth; indexing [0] throws when no control has the name,
        /// and the cast throws when it has another type.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        static GridView View(Form form, string grid) => (GridView)Find<DevExpress.XtraGrid.GridControl>(form, grid).MainView;
        static void Query(Form form) => Find<SimpleButton>(form, "btnQuery").PerformClick();
        static object Cell(GridView view, string field, int row = 0) => view.GetRowCellValue(row, field);
        /// <summary>
        /// Reads the stored stock without any form; Single requires exactly one row for the
        /// product.
        /// </summary>
        double LiveStock() => Repository.GetLiveStock(new ELiveStockRequest { CompanyID = f.CompanyID, BranchID = f.BranchID, InventoryID = pen.InventoryID }).Single().StockState;

        /// <summary>Clicks the button, confirming every message box it shows; returns the boxes' texts.</summary>
        static string Answer(Form form, string button)
        {
            // Collects one line per box, each holding the box's control texts joined by "|"; it
            // stays empty if no box appears.
            string shown = "";
            // A WinForms timer ticks on the UI thread, so it still fires while the clicked
            // button's handler waits in a modal box whose loop pumps messages.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the most recently opened visible form that has the message-box title, so a
                // nested box is answered before the one beneath it.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible);
                if (box == null) return;
                shown += string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text)) + "\n";
                // Clicks the box's first button, whichever it is, which both closes the box and
                // accepts a confirmation.
                box.Controls.OfType<Button>().First().PerformClick();
            };
            timer.Start();
            // The finally stops the timer even when the click throws, so it cannot tick into a
            // later test.
            try { Find<SimpleButton>(form, button).PerformClick(); } finally { timer.Stop(); }
            return shown;
        }

        [Fact]
        public void LiveStock_ListsTheStockOfTheBarcode()
        {
            using (var form = new FrmLiveStock())
            {
                form.Show();
                Find<TextEdit>(form, "txtBarcode").Text = pen.Code;
                Query(form);
                var view = View(form, "gridControlLiveStock");
                Assert.Equal(1, view.RowCount);
                // 17 in stock; 17 × 10 = 170 of purchase value; 17 × (15 − 10) = 85 profit.
                Assert.Equal(new[] { 17d, 170, 85 }, new[] { "StockState", "PurchasePriceTotal", "ProfitAndLoss" }.Select(c => Cell(view, c).ToDouble()));
            }
        }

        [Fact]
        public void Counting_BooksTheDifference_AndTheCountingReportListsIt()
        {
            using (var form = new FrmInventoryCounting())
            {
                form.Show();
                // The same barcode counted twice, 15 and then 3, merges into one row counted 18.
                foreach (var amount in new[] { 15, 3 })
                {
                    Find<TextEdit>(form, "txtBarcode").Text = pen.Code;
                    Find<SpinEdit>(form, "spinCounted").EditValue = amount;
                    Find<SimpleButton>(form, "btnAdd").PerformClick();
                }
                var view = View(form, "gridControlCounting");
                Assert.Equal(1, view.RowCount);
                // Difference 18 − 17 = 1, valued at the purchase price: 1 × 10 = 10.
                Assert.Equal(new[] { 17d, 18, 1, 10 }, new[] { "LiveStock", "Counted", "Difference", "Amount" }.Select(c => Cell(view, c).ToDouble()));
                // Editing Counted recomputes the row: 16 − 17 = −1 and −1 × 10 = −10.
                view.SetRowCellValue(0, "Counted", 16);
                Assert.Equal(new[] { -1d, -10 }, new[] { "Difference", "Amount" }.Select(c => Cell(view, c).ToDouble()));
                Assert.Contains("İşlem Başarılı", Answer(form, "btnSave"));
                // A successful save empties the counting grid.
                Assert.Equal(0, view.RowCount);
            }
            // The save books the difference, so the stored stock moves from 17 to 16.
            Assert.Equal(16, LiveStock());

            using (var form = new FrmInventoryCountingHistory())
            {
                form.Show();
                var view = View(form, "gridControlCountingHistory");
                Assert.Equal(1, view.RowCount);
                // The history keeps the stock of 17 that held at save time, next to the count of
                // 16.
                Assert.Equal(new[] { 17d, 16, -1, -10 }, new[] { "LiveStock", "Counted", "Difference", "Amount" }.Select(c => Cell(view, c).ToDouble()));
                Assert.Equal(pen.ProductName, Cell(view, "ProductName"));
            }
        }

        [Fact]
        public void ResetLiveStock_ZeroesTheBranchsStock()
        {
            using (var form = new FrmResetLiveStock())
            {
                form.Show();
                Assert.Contains("İşlem Başarılı", Answer(form, "btnReset"));
            }
            // The reset brings the branch's stored stock from 17 to 0.
            Assert.Equal(0, LiveStock());
        }

        [Fact]
        public void MultiPriceUpdate_RaisesSalePricesByAPercent_AndLowersPurchasePricesByAnAmount()
        {
            using (var form = new FrmMultiPriceUpdate())
            {
                form.Show();
                Find<SpinEdit>(form, "spinAmount").EditValue = 10;
                // With the default choices, 10 is a percent on the sale price: 15 × 1.10 = 16.5,
                // compared to 6 decimals.
                Assert.Contains("1 Ürünün Fiyatı Güncellendi.", Answer(form, "btnUpdate"));
                Assert.Equal(16.5, EInventory.GetInventory(pen.InventoryID).Price1, 6);

                // With all three radio groups set to false, the next amount is taken off the
                // purchase price instead.
                Find<RadioGroup>(form, "radioGroupPrice").EditValue = false;
                Find<RadioGroup>(form, "radioGroupPriceType").EditValue = false;
                Find<RadioGroup>(form, "radioGroupUpdateType").EditValue = false;
                Find<SpinEdit>(form, "spinAmount").EditValue = 2;
                Answer(form, "btnUpdate");
            }
            var stored = DataAccess.GetBusinessManager.DInventory.GetInventory(pen.InventoryID);
            // Read from DataAccess: purchase price 10 − 2 = 8, while Price1 keeps the 16.5 from
            // the first update.
            Assert.Equal(new[] { 8d, 16.5 }, new[] { stored.PurchasePrice, stored.Price1 });
        }

        [Fact]
        public void InventoryMovements_ListsTheProductsDocuments()
        {
            using (var form = new FrmInventoryMovements())
            {
                form.Show();
                Find<SearchLookUpEdit>(form, "searchLookUpInventory").EditValue = pen.InventoryID;
                Query(form);
                var view = View(form, "gridControlInventoryMovements");
                // The row order is not fixed, so the amounts are sorted: return 1, sale 4, buy 20.
                Assert.Equal(new[] { 1d, 4, 20 }, Enumerable.Range(0, view.RowCount).Select(i => Cell(view, "Amount", i).ToDouble()).OrderBy(a => a));
                Assert.All(Enumerable.Range(0, view.RowCount), i => Assert.NotEqual("", Cell(view, "TransactionEntityName", i).ToString()));
            }
        }

        [Fact]
        public void MostSold_RanksSalesLessReturns_OrPurchases()
        {
            using (var form = new FrmMostSold())
            {
                form.Show();
                var view = View(form, "gridControlMostSold");
                // The default ranking counts sales less returns: 4 − 1 = 3.
                Assert.Equal(3, Cell(view, "Amount").ToDouble());
                // Choice 2 ranks by purchases, which shows the 20 bought.
                Find<RadioGroup>(form, "radioGroupType").EditValue = 2;
                Query(form);
                Assert.Equal(20, Cell(view, "Amount").ToDouble());
            }
        }

        [Fact]
        public void ProfitAndLoss_ByProductAndBySale()
        {
            using (var form = new FrmProfitAndLoss())
            {
                form.Show();
                var view = View(form, "gridControlProfitAndLoss");
                // 4 sold and 1 returned at 15 against a cost of 10.
                Assert.Equal(new[] { 3d, 45, 30, 15 }, new[] { "Miktar", "Tutar", "Maliyet", "Kar-Zarar" }.Select(c => Cell(view, c).ToDouble()));
                // Grouped by product, the product column shows and the customer column stays
                // hidden.
                Assert.True(view.Columns["Ürün"].Visible && !view.Columns["Cari"].Visible);

                // The string "False" switches the report to one row per sale.
                Find<RadioGroup>(form, "radioGroupType").EditValue = "False";
                Query(form);
                // The return of 1 at 15 against a cost of 10 gives −5; the sale of 4 gives 4 × 5 =
                // 20; together they make the 15 above.
                Assert.Equal(new[] { -5d, 20 }, Enumerable.Range(0, view.RowCount).Select(i => Cell(view, "Kar-Zarar", i).ToDouble()).OrderBy(p => p));
                Assert.True(!view.Columns["Ürün"].Visible && view.Columns["Tarih"].Visible);
            }
        }

        [Fact]
        public void InventoryAnalysis_ThisMonthAndAPeriod()
        {
            using (var form = new FrmInventoryAnalysis())
            {
                form.Show();
                var view = View(form, "gridControlInventoryAnalysis");
                string[] columns = { "SaleAmount", "ReturnAmount", "BuyAmount", "Profit", "LiveStock" };
                // This month: sales 4, returns 1, purchases 20, profit (4 − 1) × 5 = 15, stock 17.
                Assert.Equal(new[] { 4d, 1, 20, 15, 17 }, columns.Select(c => Cell(view, c).ToDouble()));
                Find<CheckEdit>(form, "checkDate").Checked = true;
                // A period holding only tomorrow has no movements, so the amounts drop to 0 while
                // LiveStock stays 17 because it is not limited by date.
                Find<DateEdit>(form, "dateStartDate").EditValue = DateTime.Today.AddDays(1);
                Find<DateEdit>(form, "dateFinishDate").EditValue = DateTime.Today.AddDays(1);
                Query(form);
                Assert.Equal(new[] { 0d, 0, 0, 0, 17 }, columns.Select(c => Cell(view, c).ToDouble()));
            }
        }
    }
}
