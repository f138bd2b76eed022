/*
 * Drives the SMS, mail, company e-transformation settings and e-invoice/e-archive screens through
 * their controls, then checks what reached the services at ERP_SERVICES_URL through their /admin
 * paths. The constructor points every ServiceSettings URL at that one base and reloads the company
 * info. Admin reads from or posts to the admin paths, Account registers a portal user, Setting
 * saves that user through the settings screen, and Seller sets the company info directly. Login
 * makes a provider of the chosen type, and Sale and Send build a sale totalling 120. Click answers
 * modal boxes on a timer and returns their texts, and tests whose screens await network calls run
 * inside WithoutUiContext.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BusinessLayer;
using BusinessLayer.EFatura;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IxnoVio;
using IxnoVio.Customer;
using IxnoVio.E_Transformation;
using LanveRo;
using Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The SMS, mail and e-transformation screens, driven as a user does, against the SQL Server and service stand-ins.</summary>
    public class FormsETransformationTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// Base address of the services, from ERP_SERVICES_URL or the local default; all the
        /// ServiceSettings URLs and the admin calls are built on it.
        /// </summary>
        static readonly string url = Environment.GetEnvironmentVariable("ERP_SERVICES_URL") ?? "http://127.0.0.1:8085";
        /// <summary>
        /// Shared by all tests, so VKNs and document numbers keep changing within a run.
        /// </summary>
        static readonly Random random = new Random();
        readonly DbFixture f;

        public FormsETransformationTests(DbFixture fixture)
        {
            DbFixture.Connect();
            f = fixture;
            UserInfo.UserID = f.UserID;
            UserInfo.BranchID = f.BranchID;
            UserInfo.CompanyID = f.CompanyID;
            ServiceSettings.EdmUrl = url + "/edm";
            ServiceSettings.GibEArsivUrl = url + "/gib";
            ServiceSettings.HizliUrl = url + "/hizli";
            ServiceSettings.NetGsmUrl = url + "/netgsm";
            // Company info is rebuilt and reloaded before each test because Seller and the report
            // test replace CompanyInformation.CompanyInfo.
            CompanyInformation.CreateCompanyInformation();
            Repository.LoadCompanyInfo(new ECompanyInfo { CompanyID = f.CompanyID });
        }

        /// <summary>
        /// With no form fields it GETs the path. Otherwise the params are read as name, value pairs
        /// and POSTed as a form, and an odd count makes the last name throw on form[i + 1].
        /// Responses are decoded as UTF-8.
        /// </summary>
        static string Admin(string path, params string[] form)
        {
            using (var client = new WebClient())
            {
                if (form.Length == 0)
                    return Encoding.UTF8.GetString(client.DownloadData(url + path));
                var values = new NameValueCollection();
                for (int i = 0; i < form.Length; i += 2)
                    values[form[i]] = form[i + 1];
                return Encoding.UTF8.GetString(client.UploadValues(url + path, values));
            }
        }

        static T Get<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static GridView View(Form form, string grid) => (GridView)Get<GridControl>(form, grid).MainView;

        /// <summary>Clicks, answering Yes to each message box, and waits for one unless told not to (a mail is sent in the background); gives the messages shown.</summary>
        static string Click(Form form, string button, bool wait = true)
        {
            string shown = "";
            // A WinForms timer ticks on the UI thread, both during DoEvents and inside any modal
            // loop a message box starts within PerformClick, so it can answer boxes that the click
            // itself opens.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form is taken as the box. The texts of its controls are
                // joined with "|", one line per box, and setting DialogResult closes the box with
                // Yes.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(u => u.Modal && u.Visible);
                if (box == null) return;
                shown += string.Join("|", box.Controls.Cast<Control>().Select(u => u.Text)) + "\n";
                box.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            try
            {
                Get<SimpleButton>(form, button).PerformClick();
                // When wait is true it waits at most 200 × 50 ms = 10 s for a first box. When wait
                // is false it returns right after the click, with whatever boxes were answered
                // during it.
                for (int i = 0; i < 200 && shown == "" && wait; i++) { Application.DoEvents(); Thread.Sleep(50); }
            }
            finally { timer.Stop(); }
            return shown;
        }

        /// <summary>
        /// Runs without the UI thread's synchronization context, so the screens' awaited mail send, the e-Archive
        /// portal's awaited requests finish within the click instead of being posted to a loop the test doesn't run.
        /// </summary>
        static void WithoutUiContext(Action act)
        {
            // The current context is kept and put back in finally. AutoInstall is turned off so
            // that WinForms does not install its own context again when a control is created, for
            // example by form.Show inside act.
            var context = SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            try { act(); }
            finally { WindowsFormsSynchronizationContext.AutoInstall = true; SynchronizationContext.SetSynchronizationContext(context); }
        }

        /// <summary>
        /// A 9-digit number from 100000000 to 999999998 plus one digit from 0 to 8, which makes a
        /// 10-digit string such as "4820175930".
        /// </summary>
        static string Vkn() => random.Next(100000000, 999999999) + random.Next(0, 9).ToString();

        /// <summary>
        /// Matches FaturaNo exactly; Single throws if the number is missing or listed twice.
        /// </summary>
        static void Focus(GridView view, string documentNo) =>
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetRowCellValue(i, "FaturaNo") == documentNo);

        /// <summary>An account on the portal stand-in: its user is the portal and the VKN, its password "Sifre." and the VKN.</summary>
        static string Account(string portal, string vkn)
        {
            // For a portal other than gib the alias is "urn:mail:pk@" plus the VKN. For example,
            // "edm" with "1234567890" gives the user "edm1234567890" and the password
            // "Sifre.1234567890".
            Admin("/admin/account", "portal", portal, "user", portal + vkn, "password", "Sifre." + vkn, "vkn", vkn, "title", "Firma " + vkn, "alias", portal == "gib" ? "" : "urn:mail:pk@" + vkn);
            return portal + vkn;
        }

        /// <summary>The portal account entered on the settings screen as the company's.</summary>
        string Setting(string portal, string provider, string vkn)
        {
            // Saves twice: first with the e-archive serial "AR", which must be refused with the "3
            // Karakter" message, then with "ars". The serials typed in lower case come back in
            // upper case in the settings test.
            string user = Account(portal, vkn), alias = portal == "gib" ? "" : "urn:mail:pk@" + vkn;
            using (var form = new FrmETransformationCompanySetting())
            {
                form.Show();
                Get<ComboBoxEdit>(form, "cmbProvider").EditValue = provider;
                Get<TextEdit>(form, "txtUserName").Text = user;
                Get<TextEdit>(form, "txtPassword").Text = "Sifre." + vkn;
                Get<TextEdit>(form, "txtGibTag").Text = alias;
                Get<TextEdit>(form, "txtEInvoiceSerial").Text = "eft";
                Get<TextEdit>(form, "txtEArchiveSerial").Text = "AR";
                Assert.Contains("3 Karakter", Click(form, "btnSave"));
                Get<TextEdit>(form, "txtEArchiveSerial").Text = "ars";
                Assert.Contains("İşlem Başarılı", Click(form, "btnSave"));
            }
            return user;
        }

        /// <summary>A fresh provider of the type with the company's user logged in, as FrmMain does at its start.</summary>
        static ITransformationManagerBase Login(TransformationType type)
        {
            // Instance is read under a different type first and then the wanted type is set, which
            // is how this helper gets the fresh provider its summary describes.
            TransformationManagerHelper.TransformationType = type == TransformationType.GIB ? TransformationType.EdmWsdl : TransformationType.GIB;
            Assert.NotNull(TransformationManager.Instance);
            TransformationManagerHelper.TransformationType = type;
            var login = TransformationManager.Instance.Login();
            // A failed login fails the test with the provider's error message.
            Assert.True(login.Status, login.ErrorMessage);
            return TransformationManager.Instance;
        }

        ECommerce Sale(string vkn, string gibTag, string documentNo)
        {
            // One line: 2 × 50 = 100 net, KDV 20, total 120. These match the header totals below
            // and the 120 that the listings must show.
            var line = f.Own(new ECommerceDetail { InventoryName = "Elma", Amount = 2, Coefficient = 1, UnitPrice = 50, KDV = 20, KDVKind = true, UnitID = f.UnitID, SubTotal = 100, KDVTotal = 20, Total = 120, CurrencyTypeEntityID = 7, CurrencyValue = 1, IsActive = true });
            // The document series is the first three characters of the number, for example "ARS"
            // for a number from DocNo("ARS"). The buyer's VKN goes into the address's TaxNumber.
            return f.Own(new ECommerce
            {
                TransactionEntityID = 30, CurrencyID = 7, TransactionDate = DateTime.Today, TransactionTime = DateTime.Now, SubTotal = 100, KDVTotal = 20, Total = 120, ListCommerceDetail = new List<ECommerceDetail> { line },
                CommerceCustomer = f.Own(new ECustomer { CustomerName = "Ali", SurName = "Veli", GibTag = gibTag, CurrencyID = 7, ListAddress = new List<EAddress> { f.Own(new EAddress { Address = "Merkez", Email = "ali@test", Gsm = "5550000000", TaxNumber = vkn, TaxOffice = "Merkez" }) } }),
                CommerceDocument = f.Own(new ECommerceDocument { DocumentEntityID = (int)EnumEntity.EAr6, Seri = documentNo.Substring(0, 3), DocumentNo = documentNo, DocumentDate = DateTime.Today, DocumentTime = "10:00" })
            });
        }

        /// <summary>
        /// The series, the four-digit year and nine zero-padded digits, which makes 16 characters
        /// for a three-letter series.
        /// </summary>
        static string DocNo(string serial) => serial + DateTime.Today.Year + random.Next(1, 999999999).ToString("D9");

        /// <summary>The company as a seller with its VKN (as on FİRMA BİLGİLERİ) and its own account on the portal.</summary>
        void Seller(string portal, string vkn) => CompanyInformation.CompanyInfo = new ECompanyInfo { CompanyID = f.CompanyID, TaxNumber = vkn, CompanyInfoName = "Firma " + vkn, TaxOffice = "Merkez",
            Address = "Cumhuriyet Cd. 1", UserName = Account(portal, vkn), Password = "Sifre." + vkn, GibTag = "urn:mail:pk@" + vkn, EInvoiceSerialNumber = "EFT", EArchiveSerialNumber = "ARS" };

        /// <summary>A customer made on CARİ KARTI EKLE, as the cache then holds it.</summary>
        static ECustomer NewCard(string taxNumber)
        {
            // Only the name, tax number and email are filled in. The card is then read back with
            // Last, which takes the newest card of that name.
            using (var form = new FrmAddCustomer(0))
            {
                form.Show();
                Get<TextEdit>(form, "txtName").Text = "Kart " + taxNumber;
                Get<TextEdit>(form, "txtTaxNumber").Text = taxNumber;
                Get<TextEdit>(form, "txtEmail").Text = "kart@musteri.test";
                Assert.Contains("İşlem Başarılı", Click(form, "btnSave"));
            }
            return ECustomer.GetCustomer().Last(c => c.CustomerName == "Kart " + taxNumber);
        }

        /// <summary>A sale to the customer saved with e-invoice on, as the sales screen saves it; gives its number.</summary>
        string Send(ECustomer customer)
        {
            var sale = Sale(customer.ListAddress[0].TaxNumber, "", DocNo("ARS"));
            // Series and number are emptied, and the number returned is the one the save gives
            // back in pack.DocumentNo.
            sale.CommerceDocument.Seri = sale.CommerceDocument.DocumentNo = "";
            sale.CustomerID = customer.CustomerID;
            sale.CommerceCustomer = customer;
            sale.IsETransformation = true;
            var pack = BussinessManager.SetCommerce(sale);
            // An empty error message means success; otherwise the message is shown in the failure.
            Assert.True(string.IsNullOrEmpty(pack.ErrorMessage), pack.ErrorMessage);
            return pack.DocumentNo;
        }

        [Fact]
        public void SmsInfo_IsSavedOnceForTheCompany_AndATrialSmsGoesThroughTheProvider()
        {
            {
                // A fresh user on the SMS service for each run, registered with the header
                // "FIRMA".
                string user = "netgsm" + random.Next();
                Admin("/admin/netgsm", "user", user, "password", "gizli", "header", "FIRMA");
                // Two rounds: the first uses the header "ESKI", which the service refuses with the
                // "Mesaj başlığınızın" message, and the second uses the registered "FIRMA", which
                // sends.
                for (int i = 0; i < 2; i++)
                    using (var form = new FrmCompanySmsInfo())
                    {
                        form.Show();
                        Get<ComboBoxEdit>(form, "cmbSmsCompany").EditValue = SmsCompanyName.NetGsm;
                        Get<TextEdit>(form, "txtUserName").Text = user;
                        Get<TextEdit>(form, "txtPassword").Text = "gizli";
                        Get<TextEdit>(form, "txtHeader").Text = i == 0 ? "ESKI" : "FIRMA";
                        Assert.Contains("İşlem Başarılı", Click(form, "btnSave"));
                        Get<TextEdit>(form, "txtTestGsm").Text = "05321234567";
                        Assert.Contains(i == 0 ? "Mesaj başlığınızın" : "Sms Gönderildi", Click(form, "btnTestSms"));
                    }
                // The last message the service logged for this user must be the trial text, sent
                // to the typed number.
                var sms = JArray.Parse(Admin("/admin/netgsm")).Cast<JObject>().Last(s => (string)s["user"] == user);
                Assert.Equal("Deneme mesajıdır.", (string)sms["message"]);
                Assert.Equal("05321234567", (string)sms["gsm"][0]);
                var info = ECompanySmsInfo.GetCompanySmsInfo();
                Repository.GetCompanySmsInfo(new ECompanySmsInfo { CompanyID = f.CompanyID });
                // After a reload from the database the SmsInfoID is the same, so the second save
                // updated the first row and did not add a new one; the header is the second one.
                Assert.Equal(info.SmsInfoID, ECompanySmsInfo.GetCompanySmsInfo().SmsInfoID);
                Assert.Equal("FIRMA", ECompanySmsInfo.GetCompanySmsInfo().Header);
            }
        }

        [Fact]
        public void SmsTitle_StartsFromTheDefaultText_IsStoredOncePerTitle_AndADoubleClickShowsItsText()
        {
            // On the first opening no Collection text is saved yet, so the default shows and a
            // custom text is saved. The second opening shows that saved text and saves a longer
            // one.
            for (int i = 0; i < 2; i++)
                using (var form = new FrmCompanySmsTitle())
                {
                    form.Show();
                    var memo = Get<MemoEdit>(form, "memoMessage");
                    Assert.Equal(i == 0 ? SmsServiceHelper.GetDefaultSmsMessage(SmsTitle.Collection) : "Sayın {0}, {1} TL aldık.", memo.Text);
                    memo.Text = i == 0 ? "Sayın {0}, {1} TL aldık." : "Sayın {0}, {1} TL tahsil edildi. Bakiye {2} TL.";
                    Assert.Contains("İşlem Başarılı", Click(form, "btnSave"));
                    // "Satış" picked from the list as a click does; the title stays chosen through the save.
                    Get<ComboBoxEdit>(form, "cmbTitle").Controls.OfType<ComboBox>().Single().SelectedIndex = 1;
                    Assert.Equal(SmsServiceHelper.GetDefaultSmsMessage(SmsTitle.Sales), memo.Text);
                    // The first round stops here, with Satış picked but not saved.
                    if (i == 0) continue;
                    memo.Text = "Sayın {0}, {1} TL satış yapıldı.";
                    Assert.Contains("İşlem Başarılı", Click(form, "btnSave"));
                    Assert.Equal("Satış", Get<ComboBoxEdit>(form, "cmbTitle").Text);
                    var view = View(form, "gridControlSmsTitle");
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(r => (string)view.GetRowCellValue(r, "Title") == "Tahsilat");
                    // OnDoubleClick is protected, so it is invoked by reflection on the grid's
                    // inner DataGridView to act as a double click on the focused Tahsilat row.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Get<GridControl>(form, "gridControlSmsTitle").Controls.OfType<DataGridView>().Single(), new object[] { EventArgs.Empty });
                    Assert.Equal("Sayın {0}, {1} TL tahsil edildi. Bakiye {2} TL.", memo.Text);
                }
            // Exactly two titles exist after both rounds, so each save of a title updated its own
            // row.
            Assert.Equal(new[] { "Satış", "Tahsilat" }, ECompanySmsTitle.GetCompanySmsTitle().Select(t => t.Title).OrderBy(t => t));
            Assert.Equal("Sayın {0}, {1} TL tahsil edildi. Bakiye {2} TL.", ECompanySmsTitle.GetCompanySmsTitle(SmsTitle.Collection).Message);
        }

        [Fact]
        public void SendMail_SavesTheUsersAccount_AndMailsTheChosenCustomer()
        {
            WithoutUiContext(() =>
            {
                // The SMTP port comes from ERP_SMTP_PORT, or 8025 if it is unset. When
                // ERP_SMTP_DIR is set, it is a maildir whose new folder gets the delivered mails,
                // which the end of the test checks.
                string port = Environment.GetEnvironmentVariable("ERP_SMTP_PORT") ?? "8025", maildir = Environment.GetEnvironmentVariable("ERP_SMTP_DIR"), subject = "Kampanya " + random.Next();
                var customer = f.Own(new ECustomer { CustomerName = "Mail", SurName = "Alıcı", CurrencyID = 7, ListAddress = new List<EAddress> { f.Own(new EAddress { Address = "Merkez", Email = "alici@musteri.test", TaxNumber = "1234567890" }) } });
                // The customer is saved straight through the data layer and the data reloaded, so
                // the screen's picker can find the customer.
                customer.CustomerID = DataAccess.SetBusinnessManager.DCustomer.SetCustomer(customer).CustomerID;
                Repository.LoadAddress(new EAddress { CompanyID = f.CompanyID });
                Repository.LoadCustomer(new ECustomer { CompanyID = f.CompanyID });
                using (var form = new FrmSendMail())
                {
                    form.Show();
                    Get<TextEdit>(form, "txtMail").Text = "satis@firma.test";
                    Get<TextEdit>(form, "txtMailPassword").Text = "gizli";
                    Get<TextEdit>(form, "txtHost").Text = "127.0.0.1";
                    Get<TextEdit>(form, "txtPort").Text = port;
                    Assert.Contains("İşlem Başarılı", Click(form, "btnSaveMail"));
                    Get<UcSelectCustomer>(form, "pnlCustomer").SelectedCustomerID = customer.CustomerID;
                    // Choosing the customer fills the recipient with the email from the customer's
                    // address.
                    Assert.Equal("alici@musteri.test", Get<MemoEdit>(form, "memoTo").Text);
                    Get<TextEdit>(form, "txtSubject").Text = subject;
                    // This click waits, and running without the UI context lets the awaited send
                    // finish within it.
                    Assert.Contains("Mail Gönderildi", Click(form, "btnSend"));
                }
                var saved = Repository.GetUserMailInfo(f.UserID);
                Assert.Equal(("satis@firma.test", "127.0.0.1", port), (saved.Mail, saved.Host, saved.Port));
                if (maildir != null)
                    Assert.Contains("To: alici@musteri.test", Directory.GetFiles(Path.Combine(maildir, "new")).Select(File.ReadAllText).Single(m => m.Contains(subject)));
            });
        }

        [Fact]
        public void CompanySetting_IsSavedIntoTheCompanyInfo_KeepingItsModules()
        {
            string user = Setting("gib", "Gib e-Arşiv Portal", Vkn());
            // Rebuilt and reloaded from the database, so the checks see what was saved rather than
            // the form's copy.
            CompanyInformation.CreateCompanyInformation();
            Repository.LoadCompanyInfo(new ECompanyInfo { CompanyID = f.CompanyID });
            var info = CompanyInformation.CompanyInfo;
            Assert.Equal(("Gib e-Arşiv Portal", user, "EFT", "ARS"), (info.EInvoiceProviderCompany, info.UserName, info.EInvoiceSerialNumber, info.EArchiveSerialNumber));
            // The module flags Sale and Inventory are still true after the save.
            Assert.True(info.Sale.Value && info.Inventory.Value);
        }

        [Fact]
        public void EArchive_IsListedShownAsPdfAndCancelled()
        {
            WithoutUiContext(() =>
            {
                Setting("gib", "Gib e-Arşiv Portal", Vkn());
                string documentNo = DocNo("ARS");
                // An invoice to a random buyer is sent through the logged-in GIB provider before
                // the screen opens.
                Assert.True(Login(TransformationType.GIB).SendInvoice(Sale(Vkn(), "", documentNo)).Status);
                using (var form = new FrmETransformationEArchive())
                {
                    form.Show();
                    Get<SimpleButton>(form, "btnQuery").PerformClick();
                    var view = View(form, "gridControlEArchive");
                    Focus(view, documentNo);
                    Assert.Equal("Onaylanmadı", view.GetFocusedRowCellValue("Statu"));
                    Assert.Equal(120m, view.GetFocusedRowCellValue("Tutar"));
                    // Clicked without waiting. Any text it shows becomes the failure message if
                    // the PDF is missing.
                    string shown = Click(form, "btnPreview", false);
                    Assert.True(File.Exists(Path.Combine(Helper.GetEInvoicePath(), "E-ARŞİV", documentNo + ".pdf")), shown);
                    Assert.Contains("İşlem Başarılı", Click(form, "btnCancel"));
                    // After the cancel the number is gone from the grid.
                    Assert.DoesNotContain(documentNo, Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetRowCellValue(i, "FaturaNo")));
                }
            });
        }

        [Fact]
        public void Report_SellerPreviewsItsInvoice_ThatCannotBeCancelled_AndTheBuyerAcceptsIt()
        {
            WithoutUiContext(() =>
            {
                {
                    string buyerVkn = Vkn(), sellerVkn = Vkn(), documentNo = DocNo("EFT");
                    // The settings screen makes the buyer's account the company's. That info is
                    // kept, then Seller turns the company into the seller, so one process plays
                    // both sides.
                    Setting("edm", "Edm Bilişim", buyerVkn);
                    var buyer = CompanyInformation.CompanyInfo;
                    Seller("edm", sellerVkn);
                    // The sale's customer carries the buyer's VKN and alias, so the invoice goes
                    // to the buyer's box.
                    var sent = Login(TransformationType.EdmWsdl).SendInvoice(Sale(buyerVkn, "urn:mail:pk@" + buyerVkn, documentNo));
                    Assert.True(sent.Status, sent.ErrorMessage);
                    using (var form = new FrmETransformationReport("OUT"))
                    {
                        form.Show();
                        // The accept button is hidden on the outgoing report.
                        Assert.False(Get<SimpleButton>(form, "btnAccept").Visible);
                        Get<SimpleButton>(form, "btnQuery").PerformClick();
                        Focus(View(form, "gridControlInvoice"), documentNo);
                        Click(form, "btnPreview", false);
                        // The outgoing PDF is named by the invoice UUID under "GİDEN", unlike the
                        // e-archive PDF, which is named by its number.
                        Assert.True(File.Exists(Path.Combine(Helper.GetEInvoicePath(), "GİDEN", sent.Uuid + ".pdf")));
                        Assert.Contains("e-Fatura iptal edilemez", Click(form, "btnCancel"));
                    }

                    // Putting the buyer's info back and logging in again makes the incoming report
                    // read the buyer's box.
                    CompanyInformation.CompanyInfo = buyer;
                    Login(TransformationType.EdmWsdl);
                    using (var form = new FrmETransformationReport("IN"))
                    {
                        form.Show();
                        Get<SimpleButton>(form, "btnQuery").PerformClick();
                        var view = View(form, "gridControlInvoice");
                        Focus(view, documentNo);
                        Assert.Equal("Yanıt Bekleniyor", view.GetFocusedRowCellValue("Statu"));
                        Assert.Contains("İşlem Başarılı", Click(form, "btnAccept"));
                        // Focused again after the accept to read the row's new status.
                        Focus(view, documentNo);
                        Assert.Equal("Kabul Edildi", view.GetFocusedRowCellValue("Statu"));
                    }
                }
            });
        }

        [Fact]
        public void EArchive_ToACustomerJustMadeOnTheCard_IsSent()
        {
            string vkn = Vkn(), buyer = Vkn();
            Seller("edm", vkn);
            Login(TransformationType.EdmWsdl);
            // The card holds only a tax number, and the sale goes out under the seller's login.
            string documentNo = Send(NewCard(buyer));
            var sent = JArray.Parse(Admin("/admin/invoices")).Single(i => (string)i["id"] == documentNo && (string)i["senderVkn"] == vkn);
            // The service records the invoice with the profile EARSIVFATURA to the buyer's VKN, so
            // a card made this way gets an e-archive invoice.
            Assert.Equal(("EARSIVFATURA", buyer), ((string)sent["profile"], (string)sent["receiverVkn"]));
        }

        [Fact]
        public void Hizli_SaleIsSent_AndListedWithItsAmount()
        {
            string vkn = Vkn(), buyer = Vkn();
            Seller("hizli", vkn);
            // The manager's static login values are set from the seller's info, and the type is
            // set directly, in place of a Login call.
            HizliBilisimTransformationManager.username = CompanyInformation.CompanyInfo.UserName;
            HizliBilisimTransformationManager.password = CompanyInformation.CompanyInfo.Password;
            HizliBilisimTransformationManager.sourceurn = CompanyInformation.CompanyInfo.GibTag;
            TransformationManagerHelper.TransformationType = TransformationType.HizliWsdl;
            // The buyer is registered with an alias, and the report then shows the sale as
            // TEMELFATURA rather than as e-archive.
            Admin("/admin/register", "vkn", buyer, "alias", "urn:mail:pk@" + buyer, "title", "Alıcı " + buyer);
            string documentNo = Send(NewCard(buyer));
            using (var form = new FrmETransformationReport("OUT"))
            {
                form.Show();
                Get<SimpleButton>(form, "btnQuery").PerformClick();
                var view = View(form, "gridControlInvoice");
                Focus(view, documentNo);
                Assert.Equal("TEMELFATURA", view.GetFocusedRowCellValue("GibFaturaTuru"));
                // Tutar is read as a decimal, hence 120m.
                Assert.Equal(120m, view.GetFocusedRowCellValue("Tutar"));
            }
        }
    }
}
