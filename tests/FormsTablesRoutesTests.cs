/*
 * Drives the restaurant, route, home and billing screens through their controls. Each test builds
 * the floors, tables, dishes, routes or sales it needs in the fixture's company. Row finds a grid
 * row by cell value and ClickRow raises a real cell click on it. Answer presses a button and
 * accepts each message box that opens meanwhile. Floors and tables saved on a form go into local
 * caches first. Send runs SetOtoProcess until a given item reports it reached the server, swapping
 * CompanyInformation.CompanyInfo only for that time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;
using Get = DataAccess.GetBusinessManager;
using Set = DataAccess.SetBusinnessManager;

namespace Tests
{
    /// <summary>The restaurant, route, home and billing screens driven as a user does, each test on a company of its own.</summary>
    public class FormsTablesRoutesTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test works in a fresh company.
        /// </summary>
        readonly DbFixture f = new DbFixture();

        public FormsTablesRoutesTests()
        {
            // These statics are shared by all tests, so each constructor points them at its own
            // fixture.
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
        }

        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        static GridView View(Form form, string grid) => (GridView)Find<GridControl>(form, grid).MainView;

        /// <summary>A mouse click on the row's first cell.</summary>
        static void ClickRow(Form form, string grid, int row)
        {
            // Focuses the row before raising the click, in the order a user's click produces.
            View(form, grid).FocusedRowHandle = row;
            // The grid control hosts exactly one DataGridView child, and the click is raised on
            // that child; Single throws otherwise.
            var dgv = Find<GridControl>(form, grid).Controls.OfType<DataGridView>().Single();
            // OnCellMouseClick is protected, so reflection calls it: column 0, the given row,
            // point (1,1), one left click.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }

        /// <summary>
        /// Returns the handle of the only row whose field equals value, and Single throws on none
        /// or several; Equals compares boxed values, so an int 5 does not match a long 5.
        /// </summary>
        static int Row(ColumnView view, string field, object value) => Enumerable.Range(0, view.RowCount).Single(i => Equals(view.GetRowCellValue(i, field), value));

        /// <summary>Clicks the button, confirming every message box it shows; returns the boxes' texts.</summary>
        static string Answer(Form form, string button)
        {
            // Collects one line per box, each holding the box's control texts joined by "|".
            string shown = "";
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Unlike the Answer in the stock tests, this takes the first open form with the
                // box title, visible or not.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(u => u.Text == MyMessageBox.title);
                if (box == null) return;
                shown += string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text)) + "\n";
                // Clicks the box's first button, which closes it and accepts a confirmation.
                box.Controls.OfType<Button>().First().PerformClick();
            };
            timer.Start();
            try { Find<SimpleButton>(form, button).PerformClick(); } finally { timer.Stop(); }
            return shown;
        }

        /// <summary>Lets SetOtoProcess send the restaurant caches, as it does in the running program.</summary>
        static void Send(Func<bool> sent)
        {
            // Kept so the finally can put it back.
            var company = CompanyInformation.CompanyInfo;
            // Only AdditionModule is set; every other company field stays at its default while the
            // process runs.
            CompanyInformation.CompanyInfo = new ECompanyInfo { AdditionModule = true };
            SetOtoProcess.StartSetOtoProcess();
            // Polls at most 80 × 250 ms = 20 s and stops early once sent returns true.
            try { for (int i = 0; i < 80 && !sent(); i++) Thread.Sleep(250); }
            finally { SetOtoProcess.StopSetOtoProcess(); CompanyInformation.CompanyInfo = company; }
            // Checked again after the process has stopped, so a timeout fails the test here.
            Assert.True(sent());
        }

        [Fact]
        public void FloorsAndTables_AreSavedThroughTheCache_AndDeleted()
        {
            // The CompanyID suffix keeps the name unique in the floor cache, which other
            // companies' floors share.
            string floorName = "Teras " + f.CompanyID;
            using (var form = new FrmAddFloor())
            {
                form.Show();
                Find<TextEdit>(form, "txtName").Text = floorName;
                Assert.Contains("İşlem Başarılı", Answer(form, "btnSave"));
            }
            // The save puts the floor into the local cache with the fixture's company; Single
            // fails if the name occurs twice.
            EFloor floor = EFloor.GetFloor().Single(u => u.Name == floorName);
            Assert.Equal(f.CompanyID, floor.CompanyID);
            // FloorID is checked only after the floor has reached the server.
            Send(() => floor.IsAddedServer);
            Assert.True(floor.FloorID > 0);

            using (var form = new FrmAddTable())
            {
                form.Show();
                // Puts the new table on the floor saved above.
                Find<LookUpEdit>(form, "lookUpFloor").EditValue = floor.FloorID;
                Find<TextEdit>(form, "txtName").Text = "Masa 1";
                Answer(form, "btnSave");
                ETable table = ETable.GetTable().Single(u => u.FloorID == floor.FloorID);
                Send(() => table.IsAddedServer);
                // The server now holds exactly one table on that floor, named and open.
                DataRow row = Repository.GetFloorTables(f.CompanyID, floor.FloorID).Rows.Cast<DataRow>().Single();
                Assert.Equal("Masa 1", row["TableName"]);
                Assert.True(row["IsOpen"].ToBoolean());

                // Selects the table row so btnDelete acts on it; its confirmation names the table.
                ClickRow(form, "gridControlTable", Row(View(form, "gridControlTable"), "Name", "Masa 1"));
                Assert.Contains("Masa 1 Silinsin mi?", Answer(form, "btnDelete"));
                // The delete removes the table from both the server and the cache.
                Assert.Equal(0, Repository.GetFloorTables(f.CompanyID, floor.FloorID).Rows.Count);
                Assert.DoesNotContain(table, ETable.GetTable());
            }

            using (var form = new FrmAddFloor())
            {
                form.Show();
                ClickRow(form, "gridControlFloor", Row(View(form, "gridControlFloor"), "Name", floorName));
                Answer(form, "btnDelete");
                // After the floor is deleted, the company has no floor left on the server.
                Assert.Equal(0, Get.DFloor.GetFloor(f.Own(new EFloor())).Rows.Count);
                Assert.DoesNotContain(floor, EFloor.GetFloor());
            }
        }

        /// <summary>
        /// Stores a dish priced at price with KDV 20, shown on the addition screen in the given
        /// category. It has one unit of coefficient 1, and CompanyID is added to the barcode to
        /// keep it unique. Returns the dish with its stored InventoryID.
        /// </summary>
        EInventory Dish(string name, double price, int categoryID)
        {
            var i = f.Own(new EInventory { Code = name, ProductName = name, CurrencyEntityID = 7, Price1 = price, KDV = 20, KDVKind = true, IsActive = true, IsShowOnAddition = true, CategoryID = categoryID,
                ListInventoryUnit = new List<EInventoryUnit> { f.Own(new EInventoryUnit { UnitID = f.UnitID, Barcode = name + f.CompanyID, Coofficient = 1 }) } });
            i.InventoryID = Set.DInventory.SetInventory(i).InventoryID;
            return i;
        }

        [Fact]
        public void TableOrder_TakesLinesTreatsRemovesAndClosesTheBill()
        {
            // The floor, table and category are written straight to the store, without a form.
            int floorID = Set.DFloor.SetFloor(f.Own(new EFloor { Name = "Salon" }));
            int tableID = Set.DTable.SetTable(f.Own(new ETable { FloorID = floorID, Name = "Masa 5", IsOpen = true }));
            int categoryID = Set.DInventoryCategory.SetInventoryCategory(f.Own(new EInventoryCategory { InventoryCategoryName = "İçecek " + f.CompanyID, IsShowOnAddition = true }));
            Dish("Çay", 15, categoryID);
            Dish("Kahve", 40, categoryID);
            // Reloaded after the dishes are stored, so the order form's category and dish lists
            // include them.
            Repository.LoadGetInventoryCategory(f.Own(new EInventoryCategory()));
            Repository.LoadInventoryUnit(f.Own(new EInventoryUnit()));
            Repository.LoadInventory(f.Own(new EInventory()));
            // True while the table is free: IsOpen turns false once an order line is taken and
            // true again after the bill closes.
            Func<bool> free = () => Repository.GetFloorTables(f.CompanyID, floorID).Rows[0]["IsOpen"].ToBoolean();
            // A fresh directory for print output, deleted at the end of the test.
            string spool = Path.Combine(Path.GetTempPath(), "tables-" + Guid.NewGuid().ToString("N"));
            // Printing writes its PDF files to the directory this variable names.
            Environment.SetEnvironmentVariable("DEVEXPRESS_STANDIN_SPOOL", spool);
            CompanyInformation.CompanyInfo = new ECompanyInfo { CompanyInfoName = "Deneme Ltd." };

            using (var form = new FrmTableInventory(tableID, "Masa 5"))
            {
                form.Show();
                var categories = View(form, "gridControlCategory");
                // Focusing the category fills the dish grid with its two dishes.
                categories.FocusedRowHandle = Row(categories, "CategoryID", categoryID);
                var dishes = View(form, "gridControlInventory");
                Assert.Equal(2, dishes.RowCount);
                dishes.FocusedRowHandle = Row(dishes, "ProductName", "Çay");
                // Two teas at 15 make 30 before KDV.
                Find<SpinEdit>(form, "spinAmount").Value = 2;
                Find<SimpleButton>(form, "btnAdd").PerformClick();
                // Taking the first line occupies the table.
                Assert.False(free());
                dishes.FocusedRowHandle = Row(dishes, "ProductName", "Kahve");
                Find<SimpleButton>(form, "btnAdd").PerformClick();

                var order = View(form, "gridControlCommerce");
                Assert.Equal(2, order.RowCount);
                order.FocusedRowHandle = Row(order, "InventoryName", "Kahve");
                // Treating Kahve sets its line total to 0 and marks it Treat, so only the teas
                // count toward the total.
                Find<SimpleButton>(form, "btnTreat").PerformClick();
                Assert.Equal(0, order.GetRowCellValue(Row(order, "InventoryName", "Kahve"), "CommerceDetailTotal").ToDouble());
                Assert.True(order.GetRowCellValue(Row(order, "InventoryName", "Kahve"), "Treat").ToBoolean());
                // 2 × 15 = 30 with the dish's KDV of 20 % on top gives 36, shown with a comma
                // decimal separator.
                Assert.Equal("TOPLAM: 36,00", Find<LabelControl>(form, "lblTotal").Text);

                order.FocusedRowHandle = Row(order, "InventoryName", "Kahve");
                // The delete asks for confirmation, which Answer accepts, leaving only the tea
                // line.
                Answer(form, "btnDelete");
                Assert.Equal(1, order.RowCount);
                Find<SimpleButton>(form, "btnPrint").PerformClick();
                // Printing leaves exactly one PDF in the spool directory.
                Assert.Single(Directory.GetFiles(spool, "*.pdf"));

                // Closing the bill shows the total in a message and ends the form with OK.
                Assert.Contains("Toplam: 36,00", Answer(form, "btnCloseAddition"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Closing the bill frees the table again.
            Assert.True(free());
            // The closed bill is the user's only commerce of the day, booked as an Addition for
            // 36.
            DataRow bill = Get.DCommerce.GetDayCommerce(f.CompanyID, f.UserID).Rows.Cast<DataRow>().Single();
            Assert.Equal(36, bill["Total"].ToDouble());
            Assert.Equal((int)EnumCommerceTransactions.Addition, bill["TransactionEntityID"].ToInt32());
            Directory.Delete(spool, true);
        }

        [Fact]
        public void Tables_ShowTheChosenFloorsTables_AndAClickOnOneOpensItsOrders()
        {
            // Two floors; the table on the other floor must not appear when the first floor is
            // chosen.
            int floorID = Set.DFloor.SetFloor(f.Own(new EFloor { Name = "Bahçe" }));
            int otherID = Set.DFloor.SetFloor(f.Own(new EFloor { Name = "Üst Kat" }));
            Set.DTable.SetTable(f.Own(new ETable { FloorID = floorID, Name = "Masa 1", IsOpen = true }));
            Set.DTable.SetTable(f.Own(new ETable { FloorID = floorID, Name = "Masa 2", IsOpen = false }));
            Set.DTable.SetTable(f.Own(new ETable { FloorID = otherID, Name = "Masa 3", IsOpen = true }));
            Repository.LoadFloor(f.Own(new EFloor()));
            Repository.LoadTable(f.Own(new ETable()));
            using (var form = new FrmTables())
            {
                form.Show();
                // Clicking a floor row chooses it, and DoEvents runs the pending messages so the
                // table grid refills before it is read.
                ClickRow(form, "gridControlAdditionCategory", Row(View(form, "gridControlAdditionCategory"), "FloorID", floorID));
                Application.DoEvents();
                var tables = (ColumnView)Find<GridControl>(form, "gridControlTables").MainView;
                // Sorted because the row order is not checked; Masa 3 is absent and the closed
                // Masa 2 is listed too.
                Assert.Equal(new object[] { "Masa 1", "Masa 2" }, Enumerable.Range(0, tables.RowCount).Select(i => tables.GetRowCellValue(i, "TableName")).OrderBy(u => u));

                tables.FocusedRowHandle = Row(tables, "TableName", "Masa 2");
                // Set by the timer to the table label of the orders form that opens.
                string opened = null;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // If the click shows the orders form as a dialog, this tick reads its label and
                // closes it so the click can return.
                timer.Tick += (s, e) =>
                {
                    var orders = Application.OpenForms.OfType<FrmTableInventory>().FirstOrDefault(u => u.Visible);
                    if (orders == null) return;
                    opened = orders.Controls.Find("lblTable", true)[0].Text;
                    orders.Close();
                };
                timer.Start();
                var dgv = Find<GridControl>(form, "gridControlTables").Controls.OfType<DataGridView>().Single();
                // OnCellClick is protected, so reflection raises it on the image column of the
                // focused Masa 2 row.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns["gridColumnImage"].Index, tables.FocusedRowHandle) });
                timer.Stop();
                Assert.Equal("Masa 2", opened);
            }
        }

        [Fact]
        public void Route_IsSaved_TakesACustomer_AndLetsItGo()
        {
            var customer = f.Customer("Rut");
            Repository.LoadAddress(f.Own(new EAddress()));
            Repository.LoadCustomer(f.Own(new ECustomer()));
            Repository.LoadUser(f.Own(new EUser()));
            // A second route stored directly; once the new one is deleted, it is the only route
            // left.
            Set.DRoute.SetRoute(new ERoute { RouteName = "Akşam", CompanyID = f.CompanyID });
            Repository.LoadRoute(f.Own(new ERoute()));
            // Last in the list, so deleting it rebinds the grid to a shorter list past the focused row.
            string name = "Zafer Rutu " + f.CompanyID;
            using (var form = new FrmRoute())
            {
                form.Show();
                Find<TextEdit>(form, "txtRouteName").Text = name;
                Answer(form, "btnSave");
                // The save puts the route in the Route cache, and its RouteID must also be on the
                // server.
                ERoute route = ERoute.GetRoute().Single(u => u.RouteName == name);
                Assert.Contains(Get.DRoute.GetRoute(f.Own(new ERoute())).Rows.Cast<DataRow>(), r => r["RouteID"].ToInt32() == route.RouteID);

                // Selects the new route so the customer buttons act on it.
                ClickRow(form, "gridControlRoute", Row(View(form, "gridControlRoute"), "RouteName", name));
                Find<SearchLookUpEdit>(form, "lookUpCustomer").EditValue = customer.CustomerID;
                Find<SimpleButton>(form, "btnAddCustomer").PerformClick();
                DataRow stop = Repository.GetCustomerRoute(route.RouteID).Rows.Cast<DataRow>().Single();
                // The stop records the current user as PlasiyerID.
                Assert.Equal(f.UserID, stop["PlasiyerID"].ToInt32());
                Assert.Equal(1, View(form, "gridControlCustomerRoute").RowCount);

                // Focuses the single stop so btnRemoveCustomer removes it after its confirmation.
                View(form, "gridControlCustomerRoute").FocusedRowHandle = 0;
                Answer(form, "btnRemoveCustomer");
                Assert.Equal(0, Repository.GetCustomerRoute(route.RouteID).Rows.Count);

                // The new route is still the selected row, so the delete removes it and leaves
                // Akşam.
                Answer(form, "btnDelete");
                Assert.Equal("Akşam", Get.DRoute.GetRoute(f.Own(new ERoute())).Rows.Cast<DataRow>().Single()["RouteName"]);
            }
        }

        [Fact]
        public void RouteNotes_ListTheNotesOfTheChosenRoute()
        {
            var customer = f.Customer("Not");
            // Two routes of the same company; the note is written only on the first.
            int routeID = Set.DRoute.SetRoute(new ERoute { RouteName = "Çarşamba", CompanyID = f.CompanyID });
            int otherID = Set.DRoute.SetRoute(new ERoute { RouteName = "Perşembe", CompanyID = f.CompanyID });
            new DataAccess.MobilSET().setRouteNote(f.Own(new ERouteNote { RouteID = routeID, CustomerID = customer.CustomerID, Detail = "Kapalıydı", TransDate = DateTime.Now }));
            Repository.LoadRoute(f.Own(new ERoute()));
            using (var form = new FrmRouteNote())
            {
                form.Show();
                var view = View(form, "gridControlRouteNote");
                // Before any query, the grid already lists the single note.
                Assert.Equal(1, view.RowCount);
                // Querying the route without notes empties the grid; querying the first route
                // brings the note back with its customer.
                Find<LookUpEdit>(form, "lookUpRoute").EditValue = otherID;
                Find<SimpleButton>(form, "btnQuery").PerformClick();
                Assert.Equal(0, view.RowCount);
                Find<LookUpEdit>(form, "lookUpRoute").EditValue = routeID;
                Find<SimpleButton>(form, "btnQuery").PerformClick();
                Assert.Equal("Kapalıydı", view.GetRowCellValue(0, "Detail"));
                Assert.Equal("Not Yılmaz", view.GetRowCellValue(0, "Customer"));
            }
        }

        [Fact]
        public void BillingInformation_AsksForTheBuyer_AndGivesWhatWasEntered()
        {
            // Opened with null, so no earlier billing data fills the fields.
            using (var form = new FrmBillingInformation(null))
            {
                form.Show();
                Find<TextEdit>(form, "txtName").Text = "Ali Veli";
                // With only a name entered, OK warns about the identity number and leaves
                // DialogResult unset.
                Assert.Contains("TC Kimlik / Vergi No", Answer(form, "btnOk"));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Find<TextEdit>(form, "txtIdentity").Text = "12345678901";
                Find<TextEdit>(form, "txtCity").Text = "İzmir";
                // Once the identity and city are filled, OK closes with OK and BillingInfo carries
                // the entered values.
                Find<SimpleButton>(form, "btnOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(("12345678901", "Ali Veli", "İzmir"), (form.BillingInfo.Identity, form.BillingInfo.Name, form.BillingInfo.City));
            }
        }

        [Fact]
        public void HomeScreen_ListsTheDaysSalesOfTheUser()
        {
            var tea = f.Inventory("Ç" + Guid.NewGuid().ToString("N").Substring(0, 8), 5, 10);
            // One sale of 3 at 10, which must be stored with a positive id.
            Assert.True(BussinessManager.SetCommerce(f.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, tea, 3, 10)).CommerceID > 0);
            using (var form = new FrmMyMain())
            {
                form.Show();
                var view = View(form, "gridControlDayCommerce");
                Assert.Equal(1, view.RowCount);
                // The grid's Total is 36, not the bare 3 × 10 = 30.
                Assert.Equal(36, view.GetRowCellValue(0, "Total").ToDouble());
            }
        }

        [Fact]
        public void Guide_ShowsTheMenusTheLicenceShows()
        {
            // An MDI parent whose ribbon has one visible page, ADİSYON, holding the MASALAR
            // button, and one hidden page, RUT.
            using (var main = new Form { IsMdiContainer = true })
            {
                var ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
                var tables = new DevExpress.XtraBars.Ribbon.RibbonPage { Text = "ADİSYON" };
                var hidden = new DevExpress.XtraBars.Ribbon.RibbonPage { Text = "RUT", Visible = false };
                var group = new DevExpress.XtraBars.Ribbon.RibbonPageGroup("g");
                group.ItemLinks.Add(new DevExpress.XtraBars.BarButtonItem { Caption = "MASALAR" });
                tables.Groups.Add(group);
                ribbon.Pages.Add(tables);
                ribbon.Pages.Add(hidden);
                main.Controls.Add(ribbon);
                main.Show();
                // FrmView, as an MDI child, builds its guide tree from the parent's ribbon.
                var form = new FrmView { MdiParent = main };
                form.Show();
                var tree = Find<TreeView>(form, "treeViewGuide");
                // Only the visible page becomes a node, with its button as the child node; the
                // hidden RUT page is left out.
                Assert.Equal("ADİSYON", tree.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Equal("MASALAR", tree.Nodes[0].Nodes[0].Text);
            }
        }
    }
}
