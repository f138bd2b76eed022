/*
 * Drives the fast-sales till as a cashier would, through its controls and its protected handlers,
 * against the company the shared DbFixture signs up, then checks the stock, the safe totals, the
 * printed text and the register journals. The constructor reconnects and points the static
 * UserInfo session at the fixture's company before each test. Till fills the Repository caches,
 * opens the form and scans codes by raising Enter on the barcode box, while a timer notes each
 * message box in the shared shown field and closes it. The register tests change statics in
 * CashRegisterHelper and UserInfo and values in user.config, and put them back in finally blocks,
 * because those statics outlive each test.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BusinessLayer;
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Model;
using BusinessLayer.CashRegister.Services;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using LanveRo;
using Model;
using Xunit;

namespace Tests
{
    /// <summary>The fast-sales till driven as a cashier does, for a company signed up on the SQL Server stand-in.</summary>
    public class FormsFastSalesTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// The one fixture instance shared by every test in the class, so all tests write into the
        /// same company and its stock cards build up from test to test.
        /// </summary>
        readonly DbFixture f;
        /// <summary>
        /// Texts of the message boxes the Till timer closed; xunit makes a new instance for each
        /// test, so it starts null and Assert.Null(shown) means no box appeared.
        /// </summary>
        string shown;

        public FormsFastSalesTests(DbFixture fixture)
        {
            // Repeated for each test so the Turkish culture and the connection string hold for the
            // thread running this test, not only for the one that built the fixture.
            DbFixture.Connect();
            f = fixture;
            // The till reads the session from these statics, so they name the fixture's company,
            // branch and user in every test.
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            UserInfo.SalesPrice = "2"; // decimals of prices and totals, as set on the settings screen
            // Off unless a test turns a register on; the Paycell test sets it to true and sets it
            // back in its finally.
            UserInfo.CashRegister = false;
        }

        /// <summary>
        /// Reads a private instance field of the form by name to reach designer controls; with a
        /// wrong name GetField returns null and the call throws NullReferenceException.
        /// </summary>
        static T Field<T>(FrmFastSales form, string name) => (T)typeof(FrmFastSales).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Loads the caches FrmMain.LoadData fills, opens the till as FrmMain does and scans the codes; message boxes are noted and closed.</summary>
        FrmFastSales Till(params string[] codes)
        {
            Repository.LoadEntity();
            Repository.LoadDefaultSettings(f.Own(new EDefaultSettings()));
            Repository.LoadUserAuthority(f.UserID);
            Repository.LoadGetInventoryCategory(f.Own(new EInventoryCategory()));
            Repository.LoadInventoryMark(f.Own(new EMark()));
            Repository.LoadDefinationUnit(f.Own(new EUnitDefinition()));
            // Only this company's stock cards, as after its login (earlier tests' companies have cards of the same codes).
            EInventoryUnit.GetInventoryUnit().Clear();
            EInventory.GetInventory().Clear();
            Repository.LoadInventoryUnit(f.Own(new EInventoryUnit()));
            Repository.LoadInventory(f.Own(new EInventory()));
            // A WinForms timer ticks on the UI thread, so it runs while a modal MyMessageBox pumps
            // messages; it finds the box by its title, adds the texts of all its controls to shown
            // with no separator between boxes, and closes it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Text == MyMessageBox.title && u.Visible);
                if (box == null) return;
                shown += string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text));
                box.Close();
            };
            timer.Start();

            var form = new FrmFastSales();
            // The timer lives as long as the form, so no boxes are closed after the test's using
            // block ends.
            form.Disposed += (s, e) => timer.Dispose();
            form.Show();
            var barcode = form.Controls.Find("txtBarcode", true)[0];
            // OnKeyDown is protected, so reflection raises the Enter key as the scanner's
            // keystroke would, and the till's handler runs before the next code is typed.
            var keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string code in codes)
            {
                barcode.Text = code;
                keyDown.Invoke(barcode, new object[] { new KeyEventArgs(Keys.Enter) });
            }
            return form;
        }

        [Fact]
        public void CashSale_OfTwoScannedProducts_LowersTheStockAndPutsTheTotalInTheSafe()
        {
            // Purchase price 30 and first sale price 50; the till sells at the first price.
            var apple = f.Inventory("Elma", 30, 50);
            var pear = f.Inventory("Armut", 6, 10);
            // Scanned again, Elma adds to its line; "3*" gives the quantity in the same scan.
            using (var form = Till("Elma", "3*Armut", "Elma"))
            {
                var lines = Field<GridView>(form, "gridViewFastSales");
                // Two lines, not three: the second Elma scan raises the first line's amount to 2,
                // and Armut's line holds 3.
                Assert.Equal(new[] { 2d, 3 }, Enumerable.Range(0, lines.RowCount).Select(i => lines.GetRowCellValue(i, "Amount").ToDouble()));
                // 2 × 50 + 3 × 10, VAT 20% on top.
                Assert.Equal(156, Field<CurrencyTextEdit>(form, "txtTotal").GetNumericText());

                // After the cash sale the grid is emptied for the next customer.
                Field<BarButtonItem>(form, "barButtonCash").PerformClick();
                Assert.Equal(0, lines.RowCount);
            }
            Assert.Null(shown);

            // The cards start with amount 0, so selling 2 and 3 leaves -2 and -3 in live stock.
            Assert.Equal(-2, Repository.GetLiveStock(new ELiveStockRequest { CompanyID = f.CompanyID, InventoryID = apple.InventoryID }).Single().StockState);
            Assert.Equal(-3, Repository.GetLiveStock(new ELiveStockRequest { CompanyID = f.CompanyID, InventoryID = pear.InventoryID }).Single().StockState);
            // The safe's rows for today must include this sale's 156; Contains allows other rows,
            // since the company is shared by all tests of the class.
            Assert.Contains(156d, Repository.GetSafe(f.CompanyID, 0, 0, 7, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().Select(r => r["Total"].ToDouble()));

            // A plain barcode that starts as a scale's does (21, 27, 28) but is shorter than a scale label is looked up as it is.
            f.Inventory("2834", 5, 10);
            using (var form = Till("2834"))
                Assert.Equal("2834", Field<GridView>(form, "gridViewFastSales").GetRowCellValue(0, "Barcode"));
            Assert.Null(shown);
        }

        [Fact]
        public void CashAndPrint_PrintsTheReceiptOnThePaperTypeDesignedAndChosen()
        {
            f.Inventory("Kaşar", 40, 80);
            // Set to a known name before printing, because this static otherwise keeps whatever an
            // earlier test left in it.
            CompanyInformation.CompanyInfo = new ECompanyInfo { CompanyInfoName = "Deneme Ltd." };
            string text;
            try
            {
                // FATURA TASARIMI: the 8 cm receipt without its total line.
                PrintingTests.DesignWithout("btnCikti8cm", "lblTotal");
                // The finally deletes the report file for this paper type, so later tests do not
                // print with a design that lacks the total.
                using (var form = Till("Kaşar"))
                {
                    // The till's settings (GENEL AYARLAR): that paper type, one copy.
                    Field<BarButtonItem>(form, "barButtonItemSetting").PerformClick();
                    // The settings button opens FrmSettings without blocking the click; Single
                    // fails if it is not open or is open twice.
                    var settings = Application.OpenForms.OfType<FrmSettings>().Single();
                    ((ComboBox)settings.Controls.Find("cmbPageKind", true)[0]).SelectedItem = "Fiş Çıktısı(8 cm)";
                    ((DevExpress.XtraEditors.SpinEdit)settings.Controls.Find("spinEditDocumentCount", true)[0]).EditValue = 1;
                    ((Button)settings.Controls.Find("btnSave", true)[0]).PerformClick();
                    // The second control text of the recorded box is its message.
                    Assert.Equal("İşlem Başarılı", shown.Split('|')[1]);
                    // Reset so that the print step's Assert.Null sees only boxes raised while
                    // printing.
                    shown = null;
                    text = PrintingTests.Spooled(Field<BarButtonItem>(form, "barButtonCashPrint").PerformClick);
                }
            }
            finally { File.Delete(Helper.GetReportPath("Fiş Çıktısı(8 cm)", true)); }
            Assert.Null(shown);
            Assert.Contains("Kaşar", text);
            Assert.Contains("KDV: ", text);
            // The receipt carries the product and the VAT line but no TOPLAM, since the chosen
            // design dropped lblTotal.
            Assert.DoesNotContain("TOPLAM", text);
        }

        [Fact]
        public void TileOfAFastSaleProduct_UnderItsGroupTab_AddsItsLine()
        {
            var plum = f.Inventory("Erik", 4, 8);
            plum.IsFastSales = true;
            // SetInventoryCategory gives back the new category's id; the card is saved again so
            // that it is both a fast-sale item and in that category before the till builds its
            // tabs.
            plum.CategoryID = BussinessManager.SetInventoryCategory(f.Own(new EInventoryCategory { InventoryCategoryName = "Meyve", OrderNumber = 1 }));
            DataAccess.SetBusinnessManager.DInventory.SetInventory(plum);
            using (var form = Till())
            {
                // The company has one category, so there is one tab, and its title is shown in
                // upper case.
                var tab = ((TabControl)form.Controls.Find("tabControl1", true)[0]).TabPages.Cast<TabPage>().Single();
                Assert.Equal("MEYVE", tab.Text);
                // The tile is the only PictureBox two containers down in the tab page; OnClick is
                // raised by reflection as a tap would.
                var tile = tab.Controls[0].Controls[0].Controls.Cast<PictureBox>().Single();
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { EventArgs.Empty });
                Assert.Equal("Erik", Field<GridView>(form, "gridViewFastSales").GetRowCellValue(0, "InventoryName"));
            }
            Assert.Null(shown);
        }

        [Fact]
        public void CashSale_ThroughThePaycellRegister_IsPaidThereAndSaved_ButACardSaleWhoseRestIsRefusedIsNot()
        {
            // A new merchant id for each run gets an account that no earlier run has charged; the
            // admin endpoint sets its key, secret and card limit.
            string merchant = "M" + Guid.NewGuid().ToString("N").Substring(0, 8), url = Environment.GetEnvironmentVariable("ERP_SERVICES_URL") ?? "http://127.0.0.1:14380";
            // The card's limit covers the two cash sales (2 × 48) and 30 more.
            using (var client = new WebClient())
                client.UploadValues(url + "/admin/paycell", new NameValueCollection { ["api_key"] = "key" + merchant, ["secret_key"] = "secret", ["merchant_id"] = merchant, ["limit"] = "131" });
            ServiceSettings.PaycellUrl = url + "/paycell/v1/";
            // Both statics name Paycell, and with the change flag set CashRegisterManager.Instance
            // builds the service for that type before Login is called.
            CashRegisterHelper.CaseRegisterType = UserInfo.CashRegisterType = EntityCashRegisterType.Paycell;
            CashRegisterHelper.IsChangeCashRegsiterType = true;
            // The access token from Login is kept in the static that the register calls use.
            CashRegisterHelper.Token = CashRegisterManager.Instance.Login(new LoginRequest { ApiKey = "key" + merchant, SecretKey = "secret", MerchantId = merchant }).AccessToken;
            UserInfo.CashRegister = true;
            UserInfo.SeriNo = "PAV123";
            var tea = f.Inventory("Çay", 5, 20);
            try
            {
                for (int sale = 0; sale < 2; sale++) // the next sale goes through once the first one's loading window is gone
                    using (var form = Till("2*Çay"))
                    {
                        Field<BarButtonItem>(form, "barButtonCash").PerformClick();
                        Assert.Null(shown);
                        Assert.Equal(0, Field<GridView>(form, "gridViewFastSales").RowCount);
                        // Join returns false after five seconds, so a register call that hangs
                        // fails the test instead of blocking it.
                        Assert.True(LoadingHelper.ChangeLoadingStateTask.Join(5000));
                        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), u => u is Loading);
                    }
                // 30 of the 48 drawn on the card is paid; the rest (18) is refused, so the sale is not paid: an error, the basket kept, the order cancelled.
                cardAmount = "30";
                using (var posDialog = PosDialog())
                using (var form = Till("2*Çay"))
                {
                    // The dialog-answering timer starts only for the card sale and is disposed
                    // with its using block.
                    posDialog.Start();
                    Field<BarButtonItem>(form, "barButtonPos").PerformClick();
                    Assert.True(LoadingHelper.ChangeLoadingStateTask.Join(5000));
                    Assert.NotNull(shown);
                    // The basket keeps its one line because the sale was not paid.
                    Assert.Equal(1, Field<GridView>(form, "gridViewFastSales").RowCount);
                }
                // The admin listing is split at each order's Code key; the last piece that
                // mentions this merchant is its latest order, which must be marked cancelled.
                using (var client = new WebClient())
                    Assert.Contains("\"Cancelled\":true", client.DownloadString(url + "/admin/paycell").Split(new[] { "{\"Code\"" }, StringSplitOptions.None).Last(o => o.Contains(merchant)));
            }
            finally { UserInfo.CashRegister = false; }
            // Only the two paid cash sales, 2 each, take stock, giving -4; the refused card sale
            // takes none.
            Assert.Equal(-4, Repository.GetLiveStock(new ELiveStockRequest { CompanyID = f.CompanyID, InventoryID = tea.InventoryID }).Single().StockState);
        }

        /// <summary>Saves the register settings given in user.config, in this order, as GENEL AYARLAR does; gives back the restore of the earlier ones.</summary>
        static Action SaveRegister(params object[] values)
        {
            // Values fill these keys from the first one, so a call with two values changes only
            // the register switch and type, and the device fields keep what they had.
            string[] keys = { "CashRegister", "CashRegisterType", "DeviceIpAddresi", "DevicePort", "DeviceSerialNo" };
            var saved = keys.Select(k => ConfigHelper.GetDefaultSetting(k)).ToList();
            // The switch and the type are restored as a bool and an int rather than as the strings
            // read back.
            saved[0] = saved[0].ToBoolean();
            saved[1] = saved[1].ToInt32();
            for (int i = 0; i < values.Length; i++) ConfigHelper.SetDefaultSetting(keys[i], values[i]);
            return () =>
            {
                // Besides user.config, the session's static register switch is turned off.
                UserInfo.CashRegister = false;
                for (int i = 0; i < keys.Length; i++) ConfigHelper.SetDefaultSetting(keys[i], saved[i]);
            };
        }

        /// <summary>The amount the POS dialog draws on the card; null leaves the whole total.</summary>
        string cardAmount;

        /// <summary>Gives the company a POS account, loaded as after login, and a timer that answers the POS dialog, drawing cardAmount.</summary>
        Timer PosDialog()
        {
            // The banks are loaded first, because the account takes the first bank of the loaded
            // list, so the bank table must hold at least one.
            Repository.LoadDefaultSettings(f.Own(new EDefaultSettings()));
            Repository.LoadBank();
            int account = DataAccess.SetBusinnessManager.DBankAccount.SetBankAccount(f.Own(new EBankAccount { BankID = EBank.GetBank()[0].BankID, AccountTypeEntityID = 7, BankAccountName = "Pos Hesap" }));
            int pos = DataAccess.SetBusinnessManager.DBankPos.SetBankPos(f.Own(new EBankPos { BankPosName = "Pos" }));
            DataAccess.SetBusinnessManager.DBankPosAccount.SetBankPosAccount(f.Own(new EBankPosAccount { BankAccountID = account, PosID = pos, Detail = "" }));
            // Reloaded after the inserts so that the caches hold the new account, POS and link.
            Repository.LoadBankAccount(f.Own(new EBankAccount()));
            Repository.LoadBankPos(f.Own(new EBankPos()));
            Repository.LoadBankPosAccount(f.Own(new EBankPosAccount()));
            var posDialog = new Timer { Interval = 100 };
            posDialog.Tick += (s, e) =>
            {
                // Answers each visible POS dialog with a Save click; with cardAmount null the
                // dialog's own amount, the whole total, is kept.
                var dialog = Application.OpenForms.OfType<FrmPosCollection>().FirstOrDefault(u => u.Visible);
                if (dialog == null) return;
                if (cardAmount != null) dialog.Controls.Find("txtCekilecekTutar", true)[0].Text = cardAmount;
                dialog.Controls.Find("btnSave", true).Cast<SimpleButton>().Single().PerformClick();
            };
            return posDialog;
        }

        [Fact]
        public void CardSale_AfterTheRegisterIsSwitchedFromPaycellToHuginOnTheSettings_IsRungOnHuginAsACardPayment_WhichTheSettingsKeep()
        {
            // A loopback listener on port 0 gets a free port from the system and gives the Hugin
            // settings an address and port that accept connections.
            var device = new TcpListener(IPAddress.Loopback, 0);
            device.Start();
            // A session on the Paycell register (the stand-in's) whose service has been used.
            ServiceSettings.PaycellUrl = (Environment.GetEnvironmentVariable("ERP_SERVICES_URL") ?? "http://127.0.0.1:14380") + "/paycell/v1/";
            // Only the switch and the type are saved here; the device address fields keep their
            // earlier values until restore runs.
            var restore = SaveRegister(true, (int)EntityCashRegisterType.Paycell);
            CashRegisterHelper.CaseRegisterType = UserInfo.CashRegisterType = EntityCashRegisterType.Paycell;
            CashRegisterHelper.IsChangeCashRegsiterType = true;
            // With the change flag set, Instance builds the Paycell service; the flag is then
            // cleared so the session stands as one whose register is already in use.
            Assert.IsType<BusinessLayer.CashRegister.Services.Paycell.PaycellService>(CashRegisterManager.Instance);
            CashRegisterHelper.IsChangeCashRegsiterType = false;
            f.Inventory("Ekmek", 5, 10);
            var posDialog = PosDialog();
            try
            {
                using (var settings = new FrmSettings())
                {
                    settings.Show();
                    ((ComboBox)settings.Controls.Find("cmbCashRegisterType", true)[0]).SelectedIndex = (int)EntityCashRegisterType.Hugin;
                    settings.Controls.Find("txtDeviceIpAddresi", true)[0].Text = "127.0.0.1";
                    settings.Controls.Find("txtDevicePort", true)[0].Text = ((IPEndPoint)device.LocalEndpoint).Port.ToString();
                    settings.Controls.Find("txtDeviceSeriNo", true)[0].Text = "FP300123";
                    // Answer closes the save's boxes and gives back their texts.
                    Assert.Contains("İşlem Başarılı", DbFixture.Answer(() => settings.Controls.Find("btnSave", true).Cast<SimpleButton>().Single().PerformClick()));
                }
                posDialog.Start();
                using (var form = Till("Ekmek"))
                    Field<BarButtonItem>(form, "barButtonPos").PerformClick();
                Assert.Null(shown);
                // The last journal entry is this sale's receipt: 10 plus 20% VAT gives 12.00, paid
                // by credit card.
                string receipt = Hugin.POS.CompactPrinter.FP300.CompactPrinter.Journal.Last();
                Assert.Contains("Ekmek", receipt);
                Assert.Contains("KREDİ KARTI  12.00", receipt);
                // 5 of the 12 drawn on the card: the receipt can't be closed; after a minute the payment counts as failed, instead of the till waiting for ever.
                cardAmount = "5";
                using (var form = Till("Ekmek"))
                {
                    Field<BarButtonItem>(form, "barButtonPos").PerformClick();
                    Assert.NotNull(shown);
                    Assert.Equal(1, Field<GridView>(form, "gridViewFastSales").RowCount);
                }
                // The receipt that could not be closed is voided, so the last journal entry
                // carries İPTAL.
                Assert.Contains("İPTAL", Hugin.POS.CompactPrinter.FP300.CompactPrinter.Journal.Last());
                // For a branch and user with no settings record yet, the screen still shows the register kept in user.config and saves it unchanged.
                EDefaultSettings.GetDefaultSettings().Clear();
                using (var settings = new FrmSettings())
                {
                    settings.Show();
                    Assert.Equal("FP300123", settings.Controls.Find("txtDeviceSeriNo", true)[0].Text);
                    Assert.Contains("İşlem Başarılı", DbFixture.Answer(() => settings.Controls.Find("btnSave", true).Cast<SimpleButton>().Single().PerformClick()));
                }
                // After that save, user.config still holds Hugin and the serial number.
                Assert.Equal((int)EntityCashRegisterType.Hugin, ConfigHelper.GetDefaultSetting("CashRegisterType").ToInt32());
                Assert.Equal("FP300123", ConfigHelper.GetDefaultSetting("DeviceSerialNo"));
            }
            finally
            {
                posDialog.Dispose();
                restore();
                device.Stop();
            }
        }

        [Fact]
        public void CashSale_AfterARestartWithTheHuginRegisterSaved_IsRungOnHugin()
        {
            var device = new TcpListener(IPAddress.Loopback, 0);
            device.Start();
            // The Hugin register as GENEL AYARLAR saved it in user.config.
            var restore = SaveRegister(true, (int)EntityCashRegisterType.Hugin, "127.0.0.1", ((IPEndPoint)device.LocalEndpoint).Port.ToString(), "FP300123");
            // A new process: no register type, token or service of an earlier session; Paycell's address is the stand-in's.
            ServiceSettings.PaycellUrl = (Environment.GetEnvironmentVariable("ERP_SERVICES_URL") ?? "http://127.0.0.1:14380") + "/paycell/v1/";
            // The type goes back to the enum's default, and nulling the private _instance field
            // makes the next Instance call build a new service, as in a new process.
            CashRegisterHelper.CaseRegisterType = default(EntityCashRegisterType);
            CashRegisterHelper.Token = "";
            CashRegisterHelper.IsChangeCashRegsiterType = false;
            typeof(CashRegisterManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            f.Inventory("Simit", 5, 10);
            try
            {
                // The sign-in has to take up the Hugin register from user.config; the main form
                // itself is not needed and is disposed at once.
                f.SignIn().Dispose();
                using (var form = Till("Simit"))
                    Field<BarButtonItem>(form, "barButtonCash").PerformClick();
                Assert.Null(shown);
                Assert.Contains("Simit", Hugin.POS.CompactPrinter.FP300.CompactPrinter.Journal.Last());
            }
            finally
            {
                restore();
                device.Stop();
            }
        }

        [Fact]
        public void SignIn_WithThePaycellRegisterSavedAndItsServiceAway_ShowsAnErrorAndGoesOn()
        {
            // The listener is started and stopped only to find a free port, so nothing answers at
            // that address and each call to the service fails to connect.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            string url = ServiceSettings.PaycellUrl, away = "http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port + "/paycell/v1/";
            closed.Stop();
            var restore = SaveRegister(true, (int)EntityCashRegisterType.Paycell);
            ServiceSettings.PaycellUrl = away;
            // Dropping the instance makes the sign-in build the Paycell service at the address
            // where nothing answers.
            typeof(CashRegisterManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            try
            {
                // One error box (Mono's message box draws its text), and the sign-in goes on (SignIn checks it).
                Assert.Equal("OK\n", DbFixture.Answer(() => f.SignIn().Dispose()));
            }
            finally
            {
                restore();
                // The earlier service address is put back for later tests.
                ServiceSettings.PaycellUrl = url;
            }
        }

        [Fact]
        public void KgItem_ScannedWithEachScaleType_TakesTheScalesWeight_AndTheDisplayShowsTheTotal_EvenOf1000OrMore()
        {
            // The scales and the display of stubs/SerialDevices that .ci/services.sh starts.
            string devices = Environment.GetEnvironmentVariable("ERP_DEVICES"), display = Path.Combine(devices, "display.log");
            // The weight is parsed in the invariant culture because the thread runs in tr-TR,
            // where the decimal separator is a comma.
            double weight = double.Parse(Environment.GetEnvironmentVariable("ERP_SCALE_WEIGHT"), System.Globalization.CultureInfo.InvariantCulture);
            // Peynir's unit is a new one named KG, so it is weighed and its line takes the scale's
            // weight.
            f.Inventory("Peynir", 50, 100, unitID: new DataAccess.MobilSET().setInventoryDefiniton(f.Own(new EUnitDefinition { UnitDefinitionName = "KG" })));
            string[] keys = { "ScaleName", "DisplayPort" };
            var saved = keys.Select(k => ConfigHelper.GetDefaultSetting(k)).ToList();
            // The display writes to a file in the devices folder; both keys get their saved values
            // back in finally.
            ConfigHelper.SetDefaultSetting("DisplayPort", Path.Combine(devices, "display"));
            try
            {
                // Each scale type in turn: its port goes in the settings record of this branch and
                // user, its name in user.config.
                foreach (string scale in new[] { "TEM", "SELES", "CAS" })
                {
                    // The scale's port and name as GENEL AYARLAR keeps them.
                    Repository.LoadDefaultSettings(f.Own(new EDefaultSettings()));
                    // Read after the reload so that the record saved back is the current one.
                    var settings = EDefaultSettings.GetDefaultSettings(f.BranchID, f.UserID);
                    settings.ScalesPort = Path.Combine(devices, scale);
                    DataAccess.SetBusinnessManager.DDefaultSettings.SetDefaultSettings(settings);
                    ConfigHelper.SetDefaultSetting("ScaleName", scale);
                    using (var form = Till("Peynir"))
                        Assert.Equal(weight, Field<GridView>(form, "gridViewFastSales").GetRowCellValue(0, "Amount").ToDouble());
                    // 100 a kilo, VAT 20% on top; the display's record is written once the till closes the port.
                    string total = (weight * 120).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + "\n";
                    // Polls for up to 50 × 100 ms, five seconds, until the display file ends with
                    // the total; a weight of 0.5, for example, gives 0.5 × 120 = 60.00.
                    for (int i = 0; i < 50 && !File.ReadAllText(display).EndsWith(total); i++) System.Threading.Thread.Sleep(100);
                    Assert.EndsWith(total, File.ReadAllText(display));
                }
                // A total of 1,000 or more, which the box shows with a thousands separator (1.200,00 ₺).
                f.Inventory("Kasar", 500, 1000);
                // Opening and closing the till writes the total: 1 × 1000 × 1.2 = 1200, which
                // reaches the display as 1200.00 with no thousands separator.
                using (Till("Kasar")) { }
                for (int i = 0; i < 50 && !File.ReadAllText(display).EndsWith(" 1200.00\n"); i++) System.Threading.Thread.Sleep(100);
                Assert.EndsWith(" 1200.00\n", File.ReadAllText(display));
            }
            finally
            {
                // The scale name and the display port get their earlier values back.
                for (int i = 0; i < keys.Length; i++) ConfigHelper.SetDefaultSetting(keys[i], saved[i]);
            }
            // No message box appeared in any of the scans.
            Assert.Null(shown);
        }
    }
}
