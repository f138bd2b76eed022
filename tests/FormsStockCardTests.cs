/*
 * Drives the stock card screens much as a user would: new and edited cards with several units and
 * barcodes, quick cards from a scanned barcode, unit, category, mark, colour and size definitions,
 * the scale format choice, label printing and XML export from the stock list. Buttons are clicked
 * through a helper whose own timer answers each message box with its accept button and returns the
 * texts shown. Results are checked in the database through the get-managers and in the static
 * caches, which the constructor clears and reloads for the fixture's company before every test.
 * Grid rows are picked by a simulated mouse click on the inner cell grid.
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
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using IxnoVio.Inventory;
using LanveRo;
using Model;
using Xunit;
using DGet = DataAccess.GetBusinessManager;

namespace Tests
{
    /// <summary>The stock card screens driven as a user does, for a company signed up on the SQL Server stand-in.</summary>
    public class FormsStockCardTests : IClassFixture<DbFixture>
    {
        readonly DbFixture f;

        public FormsStockCardTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            // The static caches are emptied before reloading so entries left by another company or
            // test do not mix in.
            EUserAuthority.ListUserAuthority.Clear();
            Repository.LoadUserAuthority(f.UserID);
            EUnitDefinition.DeleteUnitDefinition();
            Repository.LoadDefinationUnit(new EUnitDefinition { CompanyID = f.CompanyID });
            Repository.LoadGetInventoryCategory(new EInventoryCategory { CompanyID = f.CompanyID });
            EMark.DeleteMark();
            Repository.LoadInventoryMark(new EMark { CompanyID = f.CompanyID });
            EInventory.DeleteInventory();
            Repository.LoadInventoryUnit(new EInventoryUnit { CompanyID = f.CompanyID });
            Repository.LoadInventory(new EInventory { CompanyID = f.CompanyID });
        }

        static T C<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static GridView View(Control form, string grid) => (GridView)C<GridControl>(form, grid).MainView;

        /// <summary>Clicks the button, answers every message box it shows with its first button and returns their texts.</summary>
        static string Click(Control form, string button)
        {
            var shown = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible);
                if (box == null) return;
                // Takes the text of the box's second control as the message, and presses the box's
                // accept button to close it.
                shown.Add(box.Controls[1].Text);
                ((IButtonControl)box.AcceptButton).PerformClick();
            };
            timer.Start();
            C<SimpleButton>(form, button).PerformClick();
            timer.Stop();
            // Joined with "|"; when the click shows no box the result is an empty string.
            return string.Join("|", shown);
        }

        /// <summary>
        /// Filters the company's inventory detail table by exact product name, and returns one row
        /// per unit/barcode of the card.
        /// </summary>
        static DataRow[] Detail(string productName) => Repository.GetInventoryDetail(new EInventory { CompanyID = UserInfo.CompanyID }).Select("ProductName = '" + productName + "'");

        /// <summary>A mouse click on the grid row whose field has the value.</summary>
        static void ClickRow(Control form, string grid, string field, string value)
        {
            var view = View(form, grid);
            // Single() needs exactly one row with that value and throws otherwise.
            int row = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, field) == value);
            var cells = C<GridControl>(form, grid).Controls.OfType<DataGridView>().Single();
            // Calls the protected OnCellMouseClick on the inner cell grid, so the form's
            // cell-click handler runs and loads the row into the editors.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(cells, new object[] { new DataGridViewCellMouseEventArgs(0, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
        }

        /// <summary>
        /// Fills the unit editors and clicks the add button, which adds a unit row to the card
        /// being edited; the card is not saved yet.
        /// </summary>
        void AddUnit(Form form, int unitID, string barcode, double coefficient)
        {
            C<LookUpEdit>(form, "lookUpUnit").EditValue = unitID;
            C<TextEdit>(form, "txtBarcode").Text = barcode;
            C<CurrencyTextEdit>(form, "txtCoofficient").SetNumericText(coefficient);
            Click(form, "btnAddUnit");
        }

        /// <summary>
        /// Saves the unit definition and puts it into the static unit cache under the returned ID,
        /// so the form's unit lookup can offer it.
        /// </summary>
        int Unit(string name)
        {
            var unit = new EUnitDefinition { UnitDefinitionName = name, CompanyID = f.CompanyID };
            unit.UnitID = BussinessManager.SetUnitDefinition(unit);
            EUnitDefinition.SetUnitDefinition(unit);
            return unit.UnitID;
        }

        /// <summary>
        /// The opening stock of 24 is entered for the base unit; with a box of 12, live stock reads
        /// 24 pieces and 24 / 12 = 2 boxes.
        /// </summary>
        [Fact]
        public void AddInventory_NewCardWithTwoUnitsAndAnOpeningStock()
        {
            // "86900" plus eight random hex characters gives a barcode no other card in the
            // database uses.
            string barcode = "86900" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int box = Unit("Koli");
            using (var form = new FrmAddInventory(0))
            {
                form.Show();
                C<TextEdit>(form, "txtCode").Text = "SU1";
                C<TextEdit>(form, "txtProductName").Text = "Su 0,5 L";
                C<CurrencyTextEdit>(form, "txtPurchasePrice").SetNumericText(4);
                C<CurrencyTextEdit>(form, "txtPrice1").SetNumericText(7.5);
                C<ComboBoxEdit>(form, "comboKDV").EditValue = "10";
                C<CurrencyTextEdit>(form, "txtAmount").SetNumericText(24);
                AddUnit(form, f.UnitID, barcode, 1);
                AddUnit(form, box, barcode + "K", 12);
                Assert.Equal("İşlem Başarılı", Click(form, "btnSave"));
            }
            var rows = Detail("Su 0,5 L");
            Assert.Equal(new[] { barcode, barcode + "K" }, rows.Select(r => r["Barcode"].ToString()).OrderBy(b => b));
            Assert.All(rows, r => Assert.Equal(7.5, r["Price1"].ToDouble()));
            var inventory = EInventory.GetInventory(rows[0]["InventoryID"].ToInt32());
            Assert.True(inventory.IsAddedServer);
            Assert.Equal(10, inventory.KDV);
            // The barcode lookup returns the same object that is held in the card's unit list, not
            // a copy.
            Assert.Same(inventory.ListInventoryUnit[1], EInventoryUnit.GetInventoryUnitByBarcode(barcode + "K"));
            var live = Repository.GetLiveStock(new ELiveStockRequest { CompanyID = f.CompanyID, InventoryID = inventory.InventoryID });
            // Ordered by coefficient, so the base unit (1) comes before the box (12); rounding
            // hides floating error in the division.
            Assert.Equal(new[] { 24d, 2 }, live.OrderBy(l => l.Coefficient).Select(l => Math.Round(l.StockState, 4)));
        }

        [Fact]
        public void AddInventory_EditRenamesABarcodeOnPastSalesAndDropsAUnit()
        {
            // A company of its own, so the edited card's past sale and barcodes do not clash with
            // the shared fixture's cards; UserInfo.CompanyID is switched to it for the form.
            var own = new DbFixture();
            UserInfo.CompanyID = own.CompanyID;
            var tea = own.Inventory("Çay" + own.UserName, 30, 45);
            // Gives the card a second unit with barcode Code+"P" and coefficient 5, which the form
            // is then used to remove.
            DataAccess.SetBusinnessManager.DInventoryUnit.SetInventoryUnit(own.Own(new EInventoryUnit { InventoryID = tea.InventoryID, UnitID = own.UnitID, Barcode = tea.Code + "P", Coofficient = 5 }));
            // A sale of 2 recorded under the first barcode, used below to show that renaming a
            // barcode rewrites past sales too.
            int saleID = BussinessManager.SetCommerce(own.Commerce(EnumCommerceTransactions.Sales, EnumEntity.Cash, null, tea, 2, 45)).CommerceID;
            // The caches for this company are filled here by hand, since the constructor loaded
            // the shared fixture's company.
            EUnitDefinition.SetUnitDefinition(new EUnitDefinition(own.UnitID, "Adet", true, own.CompanyID));
            Repository.LoadInventoryUnit(new EInventoryUnit { CompanyID = own.CompanyID });
            Repository.LoadInventory(new EInventory { CompanyID = own.CompanyID });
            using (var form = new FrmAddInventory(tea.InventoryID))
            {
                form.Show();
                Assert.Equal("Stok Kartı Düzenle", form.Text);
                C<CurrencyTextEdit>(form, "txtPrice1").SetNumericText(50);
                var units = View(form, "gridControlUnits");
                Assert.Equal(2, units.RowCount);
                // Row 0 is the first unit, whose barcode is renamed; row 1 is the second unit,
                // which is then deleted.
                units.FocusedRowHandle = 0;
                units.SetFocusedRowCellValue("Barcode", tea.Code + "-Y");
                units.FocusedRowHandle = 1;
                Click(form, "btnDeleteUnit");
                Assert.Equal("İşlem Başarılı", Click(form, "btnSave"));
            }
            var row = Detail(tea.ProductName).Single();
            Assert.Equal(tea.Code + "-Y", row["Barcode"]);
            Assert.Equal(50, row["Price1"].ToDouble());
            Assert.Single(EInventory.GetInventory(tea.InventoryID).ListInventoryUnit);
            Assert.Null(EInventoryUnit.GetInventoryUnitByBarcode(tea.Code + "P"));
            // The earlier sale's only detail line now carries the renamed barcode.
            Assert.Equal(tea.Code + "-Y", Repository.GetCommerce(saleID).ListCommerceDetail.Single().Barcode);
        }

        [Fact]
        public void AddInventory_RefusesABarcodeOfAnotherCard()
        {
            var other = f.Inventory("Başka" + Guid.NewGuid().ToString("N").Substring(0, 6), 1, 2);
            // Reloaded so the cache holds the other card's unit, whose barcode the new card then
            // tries to reuse.
            Repository.LoadInventoryUnit(new EInventoryUnit { CompanyID = f.CompanyID });
            using (var form = new FrmAddInventory(0))
            {
                form.Show();
                C<TextEdit>(form, "txtProductName").Text = "Kopya";
                AddUnit(form, f.UnitID, other.Code, 1);
                // The form refuses to save and shows a message containing "kayıtlı", and no card
                // named "Kopya" is written.
                Assert.Contains("kayıtlı", Click(form, "btnSave"));
            }
            Assert.Empty(Detail("Kopya"));
        }

        [Fact]
        public void AddFastInventory_MakesTheScannedBarcodeSellable()
        {
            // A 12-character barcode, "2" plus eleven random hex characters, of the kind the sales
            // screen passes to the quick-card form.
            string barcode = "2" + Guid.NewGuid().ToString("N").Substring(0, 11);
            using (var form = new FrmAddFastInventory(barcode))
            {
                form.Show();
                C<TextEdit>(form, "txtProductName").Text = "Simit";
                C<LookUpEdit>(form, "lookUpUnit").EditValue = f.UnitID;
                C<CurrencyTextEdit>(form, "txtPrice").SetNumericText(10);
                // A successful quick save shows no message box, so the helper returns an empty
                // string, and the form closes with OK.
                Assert.Equal("", Click(form, "btnSave"));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            var unit = EInventoryUnit.GetInventoryUnitByBarcode(barcode);
            var inventory = EInventory.GetInventory(unit.InventoryID);
            Assert.Equal("Simit", inventory.ProductName);
            Assert.True(inventory.IsActive.ToBoolean());
            Assert.Equal(10, Detail("Simit").Single()["Price1"].ToDouble());
        }

        [Fact]
        public void Units_AddAndRename()
        {
            using (var form = new FrmAddInventoryUnit())
            {
                form.Show();
                C<TextEdit>(form, "txtName").Text = "Paket";
                Click(form, "btnSave");
                // Clicking the saved row loads it into the editor, so the next save renames that
                // unit instead of adding another.
                ClickRow(form, "gridControlUnit", "UnitDefinitionName", "Paket");
                C<TextEdit>(form, "txtName").Text = "Paket (10)";
                Click(form, "btnSave");
            }
            var names = DGet.DUnitDefinition.GetUnitDefinition(new EUnitDefinition { CompanyID = f.CompanyID }).Rows.Cast<DataRow>().Select(r => r["Name"].ToString()).ToList();
            Assert.Contains("Paket (10)", names);
            Assert.DoesNotContain("Paket", names);
            // The cache entry carries the renamed name and an ID greater than 0 given by the
            // server.
            Assert.Contains(EUnitDefinition.GetUnitDefinition(), u => u.UnitDefinitionName == "Paket (10)" && u.UnitID > 0);
        }

        [Fact]
        public void Categories_AddAChildUnderAParentAndDeleteIt()
        {
            using (var form = new FrmInventoryCategory())
            {
                form.Show();
                C<TextEdit>(form, "txtName").Text = "Gıda";
                Click(form, "btnSave");
                // The parent's ID is taken from the cache after the first save and is then used as
                // the child's parent in the lookup.
                int parentID = EInventoryCategory.GetInventoryCategory().Single(u => u.InventoryCategoryName == "Gıda" && u.CompanyID == f.CompanyID).CategoryID;
                C<TextEdit>(form, "txtName").Text = "İçecek";
                C<LookUpEdit>(form, "lookUpParentCategory").EditValue = parentID;
                C<CheckEdit>(form, "checkIsShowOnAddition").Checked = true;
                Click(form, "btnSave");
                var saved = DGet.DInventoryCategory.GetCategory(new EInventoryCategory { CompanyID = f.CompanyID });
                var child = saved.Single(u => u.InventoryCategoryName == "İçecek");
                Assert.Equal("Gıda", child.ParentCategoryName);
                Assert.True(child.IsShowOnAddition.ToBoolean());

                ClickRow(form, "gridControlCategory", "InventoryCategoryName", "İçecek");
                // Delete first asks for confirmation; the helper answers with the accept button,
                // so the category is deleted.
                Assert.Equal("İşlemi Onaylıyor Musunuz?", Click(form, "btnDelete"));
            }
            Assert.DoesNotContain(DGet.DInventoryCategory.GetCategory(new EInventoryCategory { CompanyID = f.CompanyID }), u => u.InventoryCategoryName == "İçecek");
            Assert.DoesNotContain(EInventoryCategory.GetInventoryCategory(), u => u.InventoryCategoryName == "İçecek");
        }

        [Fact]
        public void Marks_AddAndDelete()
        {
            using (var form = new FrmMark())
            {
                form.Show();
                C<TextEdit>(form, "txtName").Text = "Ülker";
                Click(form, "btnSave");
                Assert.Contains(DGet.DInventoryMark.GetMark(new EMark { CompanyID = f.CompanyID }).Rows.Cast<DataRow>(), r => r["Name"].ToString() == "Ülker");
                ClickRow(form, "gridControlMark", "Name", "Ülker");
                // The row click loads the mark's name into the editor, which tells the delete
                // button which mark to remove.
                Assert.Equal("Ülker", C<TextEdit>(form, "txtName").Text);
                Click(form, "btnDelete");
            }
            Assert.DoesNotContain(DGet.DInventoryMark.GetMark(new EMark { CompanyID = f.CompanyID }).Rows.Cast<DataRow>(), r => r["Name"].ToString() == "Ülker");
            Assert.Null(EMark.GetMark().FirstOrDefault(u => u.Name == "Ülker"));
        }

        [Fact]
        public void ColorsAndSizes_AreSentBySetOtoProcess_ThenMakeASizeAndColourCard()
        {
            using (var form = new FrmColorAndSize())
            {
                form.Show();
                C<TextEdit>(form, "txtColorName").Text = "Kırmızı";
                Click(form, "btnSaveColor");
                C<TextEdit>(form, "txtSizeName").Text = "M";
                Click(form, "btnSaveSize");
            }
            // Saving a colour or size only adds it to the cache; IsAddedServer stays false until
            // the background sender posts it.
            var red = EInventoryColor.GetInventoryColor().Last(u => u.Name == "Kırmızı");
            var m = EInventorySize.GetInventorySize().Last(u => u.Name == "M");
            Assert.False(red.IsAddedServer || m.IsAddedServer);
            var companyInfo = CompanyInformation.CompanyInfo;
            // The sender posts stock definitions only when company info has Inventory set, so it
            // is switched on for the run and restored afterwards.
            CompanyInformation.CompanyInfo = new ECompanyInfo { Inventory = true };
            SetOtoProcess.StartSetOtoProcess();
            // Polls every 100 ms, for at most about 10 seconds, until both entries are marked as
            // sent.
            for (int i = 0; i < 100 && !(red.IsAddedServer && m.IsAddedServer); i++) Thread.Sleep(100);
            // Stops the background loop so that it does not keep running into later tests.
            SetOtoProcess.IsRunning = false;
            CompanyInformation.CompanyInfo = companyInfo;
            Assert.True(red.InventoryColorID > 0 && m.InventorySizeID > 0);
            Assert.Contains(DGet.DInventoryColor.GetInventoryColor(new EInventoryColor { CompanyID = f.CompanyID }).Rows.Cast<DataRow>(), r => r["Name"].ToString() == "Kırmızı");

            var shirt = f.Inventory("Tişört" + Guid.NewGuid().ToString("N").Substring(0, 6), 50, 120);
            Repository.LoadInventoryUnit(new EInventoryUnit { CompanyID = f.CompanyID });
            Repository.LoadInventory(new EInventory { CompanyID = f.CompanyID });
            // The size and colour screen makes a variant card from the shirt card; both caches are
            // reloaded first so the form can find the shirt.
            using (var form = new FrmAdInventorySizeAndColor(shirt.InventoryID))
            {
                form.Show();
                C<LookUpEdit>(form, "lookUpSize").EditValue = m.InventorySizeID;
                C<LookUpEdit>(form, "lookUpColor").EditValue = red.InventoryColorID;
                C<TextEdit>(form, "txtBarcode").Text = shirt.Code + "MK";
                Assert.Equal("İşlem Başarılı", Click(form, "btnSave"));
            }
            // The variant's name is the base name followed by the size and colour names, and it
            // keeps the base card's sale price of 120.
            var row = Detail(shirt.ProductName + " M Kırmızı").Single();
            Assert.Equal(shirt.Code + "MK", row["Barcode"]);
            Assert.Equal(120, row["Price1"].ToDouble());
            Assert.Equal(red.InventoryColorID, EInventory.GetInventory(row["InventoryID"].ToInt32()).InventoryColorID);
        }

        [Fact]
        public void ScalesMark_TellsTheListWhichFileLayoutToWrite()
        {
            using (var form = new FrmScalesMark())
            {
                form.Show();
                // Index 1 of the radio group is stored in FrmInventoryList.scalesMark once OK is
                // clicked.
                C<RadioGroup>(form, "radioGroupScalesMark").SelectedIndex = 1;
                Click(form, "btnOk");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(1, FrmInventoryList.scalesMark);
        }

        /// <summary>
        /// Clicks a private bar button of the stock list, found by reflection.
        /// </summary>
        static void ClickBar(FrmInventoryList list, string item) => ((DevExpress.XtraBars.BarButtonItem)typeof(FrmInventoryList).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).PerformClick();

        [Fact]
        public void StockList_PrintsTheLabelDesignedOnBillDesign()
        {
            f.Inventory("Lor", 20, 35);
            string text;
            try
            {
                // FATURA TASARIMI › Barkod: the label without its price.
                PrintingTests.DesignWithout("btnBarkod", "lblPrice");
                using (var list = new FrmInventoryList())
                using (var choose = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    list.Show();
                    var view = View(list, "gridControlInventory");
                    view.SelectRow(Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "ProductName") == "Lor"));
                    // The label choice's first entry, the standard label, is taken.
                    choose.Tick += (s, e) => { foreach (var c in Application.OpenForms.OfType<FrmSelectPrintLabel>().ToList()) C<SimpleButton>(c, "btnSelect").PerformClick(); };
                    choose.Start();
                    // Returns the text sent to the printer while the print-label button runs.
                    text = PrintingTests.Spooled(() => ClickBar(list, "barButtonItemPrintLabel"));
                }
            }
            finally { File.Delete(Helper.GetLabelPath("Standart Etiket")); }
            Assert.Contains("Lor", text);
            // The layout was saved without the price label, so no " TL" amount appears in the
            // printed text.
            Assert.DoesNotContain(" TL", text);
        }

        [Fact]
        public void StockList_XmlOfTheCardsLoadsWithXmlDocument()
        {
            f.Inventory("Ayran", 5, 10);
            // The cache is emptied and reloaded so it holds only this company's cards, which is
            // what the node count below is compared with.
            EInventory.DeleteInventory();
            Repository.LoadInventory(new EInventory { CompanyID = f.CompanyID });
            // The export also goes through the FTP address; the port comes from ERP_FTP_PORT, or
            // 2121 if it is not set.
            RemoteFileTransaction.ServerFTPAdress = "ftp://127.0.0.1:" + (Environment.GetEnvironmentVariable("ERP_FTP_PORT") ?? "2121") + "/";
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            using (var list = new FrmInventoryList())
            using (var answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                list.Show();
                // The file name is typed into the save dialog; the messages after it are confirmed.
                answer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Modal && u.Visible);
                    // Only a file dialog has an editable ComboBox, where the path is typed and
                    // accepted; any other modal form is closed with OK.
                    var name = box?.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
                    if (name != null) { name.Text = path; box.AcceptButton.PerformClick(); }
                    else if (box != null) box.DialogResult = DialogResult.OK;
                };
                answer.Start();
                ClickBar(list, "barButtonItemCreateXML");
            }
            var xml = new System.Xml.XmlDocument();
            xml.Load(path);
            // Every cached card is written as one EInventory element under ArrayOfEInventory.
            Assert.Equal(EInventory.GetInventory().Count, xml.SelectNodes("/ArrayOfEInventory/EInventory").Count);
            Assert.Equal("Ayran", xml.SelectSingleNode("//EInventory[Code='Ayran']/ProductName").InnerText);
        }

        [Fact]
        public void SelectPrintLabel_ListsTheSavedLayoutsAndGivesTheChosenOne()
        {
            // Writes a minimal layout file named "Raf" so the chooser has a saved layout to list
            // after the standard one.
            File.WriteAllText(Helper.GetLabelPath("Raf"), "<XtraReportsLayout />");
            using (var form = new FrmSelectPrintLabel())
            {
                form.Show();
                var list = C<ListBox>(form, "listBoxLabel");
                // The standard label is always listed first, before the saved layouts.
                Assert.Equal("Standart Etiket", list.Items[0]);
                list.SelectedItem = "Raf";
                Click(form, "btnSelect");
                Assert.Equal("Raf", form.FileName);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
