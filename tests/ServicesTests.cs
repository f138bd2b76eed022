/*
 * Exercises BusinessLayer's clients of remote services against stub endpoints under url, an SMTP
 * server, an FTP server and a loopback TCP listener, while sales and collections go to SQL Server.
 * The stub's /admin routes both seed accounts, rates and limits and read back what a client sent.
 * The constructor sets a Turkish culture, the database settings and every service URL. Company
 * then swaps the static CompanyInfo for a new portal account, and Provider builds an e-invoice
 * provider after it. Most tests log that provider in before use; the HizliWsdl test sets static
 * credentials instead. Random tax numbers, company ids and document numbers keep runs apart.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BusinessLayer;
using BusinessLayer.CashRegister.Helper;
using BusinessLayer.CashRegister.Model;
using BusinessLayer.CashRegister.Services;
using BusinessLayer.EFatura;
using BusinessLayer.EFatura.Enum;
using BusinessLayer.EFatura.Response;
using BusinessLayer.WeldeTra;
using LanveRo;
using Model;
using Newtonsoft.Json.Linq;
using Xunit;
using static BusinessLayer.HizliServiceEfatura.HizliServiceEnum;
using static Model.EnumHelper;

namespace Tests
{
    /// <summary>
    /// BusinessLayer's jobs that reach remote services, run through the stand-ins that .ci/services.sh starts
    /// (stubs/Services, an SMTP and an FTP server); sales and collections go to the SQL Server stand-in.
    /// </summary>
    public class ServicesTests
    {
        /// <summary>
        /// ERP_SERVICES_URL moves the stubs elsewhere; every service URL in the constructor is
        /// built under this base.
        /// </summary>
        static readonly string url = Environment.GetEnvironmentVariable("ERP_SERVICES_URL") ?? "http://127.0.0.1:8085";
        static readonly Random random = new Random();
        /// <summary>
        /// A random id per test instance keeps rows and numbering from other runs out of this
        /// test's checks; SetCommerce numbers a new company's first sale 000000001.
        /// </summary>
        readonly int companyID = random.Next(100000, 900000);
        const int userID = 1, branchID = 1;
        /// <summary>
        /// Read once per instance; the expected document numbers embed it.
        /// </summary>
        readonly int year = DateTime.Now.Year;

        public ServicesTests()
        {
            // Only the current thread's culture changes, so number and date text formed on it
            // follows Turkish rules while the test runs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            // ERP_SQLSERVER replaces the whole server string. Otherwise the host is local and the
            // port comes from ERP_SQL_PORT or 14330, joined with a comma in SQL Server's host,port
            // form.
            Security.ServerName = Environment.GetEnvironmentVariable("ERP_SQLSERVER") ?? "127.0.0.1," + (Environment.GetEnvironmentVariable("ERP_SQL_PORT") ?? "14330");
            Security.DbName = "IxnoVio";
            Security.ServerUserID = "sa";
            Security.ServerPassword = "IxnoVio";
            Security.KeyHashAlgorithm();
            ServiceSettings.EdmUrl = url + "/edm";
            ServiceSettings.HizliUrl = url + "/hizli";
            ServiceSettings.GibEArsivUrl = url + "/gib";
            ServiceSettings.NetGsmUrl = url + "/netgsm";
            ServiceSettings.MselUrl = url + "/msel";
            ServiceSettings.PaycellUrl = url + "/paycell/v1/";
            ServiceSettings.TcmbUrl = url + "/tcmb/today.xml";
            ServiceSettings.WeldeTraUrl = url + "/weldetra";
            CompanyInformation.CreateCompanyInformation();
        }

        /// <summary>
        /// With no pairs, the path is fetched by GET. Otherwise form holds names and values in
        /// turn, e.g. "code","USD","buying","33.1234" posts code=USD and buying=33.1234 through
        /// UploadValues. An odd count throws IndexOutOfRangeException on the last name. The reply
        /// is decoded as UTF-8 either way.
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

        /// <summary>
        /// Nine random digits from 100000000 to 999999998, followed by one digit from 0 to 8
        /// because Next's upper bound is exclusive. The result is a 10-digit string, e.g. 123456789
        /// and 4 give 1234567894.
        /// </summary>
        static string Vkn() => random.Next(100000000, 999999999) + random.Next(0, 9).ToString();

        /// <summary>
        /// Lists every invoice the stub received and picks the one with this number from this
        /// sender; Single throws if none arrived, failing the test at the send.
        /// </summary>
        static JObject PortalInvoice(string id, string senderVkn) => JArray.Parse(Admin("/admin/invoices")).Cast<JObject>().Single(i => (string)i["id"] == id && (string)i["senderVkn"] == senderVkn);

        /// <summary>A portal account for this company with its mailbox in the e-invoice register; CompanyInfo is that company.</summary>
        string Company(string portal, string vkn = null)
        {
            vkn = vkn ?? Vkn();
            // The new CompanyInfo replaces the static one, so every provider, sale and login after
            // this call acts as this company. A test that needs an earlier company back keeps that
            // object and restores it.
            var info = CompanyInformation.CompanyInfo = new ECompanyInfo
            {
                CompanyID = companyID, Customer = true, TaxNumber = vkn, CompanyInfoName = "Satıcı " + vkn, GibTag = "urn:mail:pk@" + vkn, TaxOffice = "Merkez",
                UserName = portal + vkn, Password = "Sifre." + vkn, EArchiveSerialNumber = "ARS", EInvoiceSerialNumber = "EFT", Address = "Cumhuriyet Cd. 1", Gsm = "5321112233"
            };
            // The stub account gets the same user, password and VKN. For the gib portal no mailbox
            // alias is registered, so that company is not an e-invoice user.
            Admin("/admin/account", "portal", portal, "user", info.UserName, "password", info.Password, "vkn", vkn, "title", info.CompanyInfoName, "alias", portal == "gib" ? "" : info.GibTag);
            return vkn;
        }

        static string Receiver()
        {
            string vkn = Vkn();
            // Only entered in the stub's e-invoice register, with no portal account: a customer
            // with this VKN counts as an e-invoice user whose alias is urn:mail:pk@ followed by
            // the VKN.
            Admin("/admin/register", "vkn", vkn, "alias", "urn:mail:pk@" + vkn, "title", "Alıcı " + vkn);
            return vkn;
        }

        /// <summary>A fresh provider of the type, as FrmMain picks it.</summary>
        static ITransformationManagerBase Provider(TransformationType type)
        {
            // Instance is first read under another type (EdmWsdl when GIB is asked for, GIB
            // otherwise). The requested provider is then read after a change of type, as a pick in
            // FrmMain would cause.
            TransformationManagerHelper.TransformationType = type == TransformationType.GIB ? TransformationType.EdmWsdl : TransformationType.GIB;
            Assert.NotNull(TransformationManager.Instance);
            TransformationManagerHelper.TransformationType = type;
            return TransformationManager.Instance;
        }

        /// <summary>
        /// The single address carries the tax number, e-mail and phone numbers; the SMS tests
        /// expect its Tel, not its Gsm, to be the number messaged.
        /// </summary>
        ECustomer NewCustomer(string taxNumber, string gibTag = "", int customerID = 0) => new ECustomer
        {
            CustomerID = customerID, CustomerName = "Ali", SurName = "Veli", GibTag = gibTag, CurrencyID = 7, UserID = userID, BranchID = branchID, CompanyID = companyID,
            ListAddress = new List<EAddress> { new EAddress { Address = "Merkez", Email = "ali@test", Gsm = "5550000000", Tel = "05321234567", TaxNumber = taxNumber, TaxOffice = "Merkez", UserID = userID, BranchID = branchID, CompanyID = companyID } }
        };

        ECustomer SavedCustomer(string taxNumber, string gibTag = "")
        {
            var customer = NewCustomer(taxNumber, gibTag);
            // The customer is saved to the database first for its id, then marked as sent and put
            // into ECustomer's cache, so it exists both on the server and in the cache.
            customer.CustomerID = DataAccess.SetBusinnessManager.DCustomer.SetCustomer(customer).CustomerID;
            customer.IsAddedServer = true;
            ECustomer.SetCustomer(customer);
            return customer;
        }

        ECommerce NewCommerce(ECustomer customer, string documentNo, bool isETransformation = false)
        {
            // One line of 2 × 50 with KDV 20 included: 100 + 20 = 120, matching the header totals
            // and the 120 that the portal reports as payable.
            var detail = new ECommerceDetail { InventoryName = "Elma", Amount = 2, Coefficient = 1, UnitPrice = 50, KDV = 20, KDVKind = true, UnitID = 1, SubTotal = 100, KDVTotal = 20, Total = 120, CurrencyTypeEntityID = 7, CurrencyValue = 1, IsActive = true, UserID = userID, BranchID = branchID, CompanyID = companyID };
            // An empty documentNo lets SetCommerce number the sale, as the first test checks,
            // while the provider tests pass a number from DocNo; isETransformation marks the sale
            // for sending when it is saved.
            return new ECommerce
            {
                CompanyID = companyID, UserID = userID, BranchID = branchID, CustomerID = customer.CustomerID, CommerceCustomer = customer, TransactionEntityID = 30, CurrencyID = 7,
                TransactionDate = DateTime.Today, TransactionTime = DateTime.Now, SubTotal = 100, KDVTotal = 20, Total = 120, IsETransformation = isETransformation,
                ListCommerceDetail = new List<ECommerceDetail> { detail },
                CommerceDocument = new ECommerceDocument { CompanyID = companyID, UserID = userID, BranchID = branchID, DocumentEntityID = (int)EnumEntity.EAr6, Seri = "ARS", DocumentNo = documentNo, DocumentDate = DateTime.Today, DocumentTime = "10:00" }
            };
        }

        /// <summary>
        /// Serial, year and nine zero-padded random digits: serial ARS with a draw of 42 gives ARS,
        /// then the year, then 000000042.
        /// </summary>
        string DocNo(string serial) => serial + year + random.Next(1, 999999999).ToString("D9");

        static DataTable Query(string sql, int id)
        {
            using (var conn = new HasSQLConnection(Security.HasConnStr))
            {
                conn.DataCommand.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                return conn.GetDataTable(sql);
            }
        }

        /// <summary>
        /// A request for today's invoices in one direction, optionally narrowed to one document
        /// number; content asks for the file as well, which the preview tests set.
        /// </summary>
        static InvoiceRequest Today(InvoiceDuraction direction, string documentNo = null, bool content = false) =>
            new InvoiceRequest { Duration = direction, StartDate = DateTime.Today, EndDate = DateTime.Today, DocumentNo = documentNo, DownloadContent = content };

        [Fact]
        public void SetCommerce_SendsTheSavedSaleAsEInvoiceToAnEInvoiceUserElseAsEArchive()
        {
            string seller = Company("edm"), buyer = Receiver();
            // The EdmWsdl provider is built and logged in for this company before SetCommerce
            // sends through it.
            Assert.True(Provider(TransformationType.EdmWsdl).Login().Status);

            // The buyer is in the register, so the sale goes out as an e-invoice under the EFT
            // serial, even though the customer was saved with no alias.
            var eInvoice = BussinessManager.SetCommerce(NewCommerce(SavedCustomer(buyer), "", true));
            Assert.True(string.IsNullOrEmpty(eInvoice.ErrorMessage), eInvoice.ErrorMessage);
            Assert.Equal("EFT" + year + "000000001", eInvoice.DocumentNo);
            // The stored state is read straight from the Commerce table; the sent sale waits there
            // for the receiver's answer.
            Assert.Equal((int)EnumEntity.WaitingERPApproval, Query("select ETransformationEntityID from Commerce where CommerceID=@ID", eInvoice.CommerceID).Rows[0][0].ToInt32());
            var sent = PortalInvoice(eInvoice.DocumentNo, seller);
            Assert.Equal("TICARIFATURA", (string)sent["profile"]);
            Assert.Equal(buyer, (string)sent["receiverVkn"]);
            Assert.Equal("urn:mail:pk@" + buyer, (string)sent["receiverAlias"]);
            // The portal reports the 120 of the single line as payable, still waiting for the
            // receiver's response.
            Assert.Equal(120m, (decimal)sent["payable"]);
            Assert.Equal("WAIT_APPLICATION_RESPONSE", (string)sent["status"]);
            // The next one follows the number stored with the first.
            Assert.Equal("EFT" + year + "000000002", BussinessManager.SetCommerce(NewCommerce(SavedCustomer(buyer), "", true)).DocumentNo);

            // An unregistered VKN makes the same call send an e-archive invoice, numbered from 1
            // under the ARS serial, apart from the EFT numbers.
            var eArchive = BussinessManager.SetCommerce(NewCommerce(SavedCustomer(Vkn()), "", true));
            Assert.True(string.IsNullOrEmpty(eArchive.ErrorMessage), eArchive.ErrorMessage);
            Assert.Equal("ARS" + year + "000000001", eArchive.DocumentNo);
            sent = PortalInvoice(eArchive.DocumentNo, seller);
            Assert.Equal("EARSIVFATURA", (string)sent["profile"]);
            // An e-archive invoice goes to the customer's e-mail rather than to a mailbox alias.
            Assert.Equal("ali@test", (string)sent["receiverAlias"]);
            Assert.Equal("SUCCEED", (string)sent["status"]);

            // A sale of two KDV rates reports a tax subtotal for each rate.
            var twoRates = NewCommerce(SavedCustomer(Vkn()), "", true);
            twoRates.ListCommerceDetail.Add(new ECommerceDetail { InventoryName = "Ekmek", Amount = 1, Coefficient = 1, UnitPrice = 50, KDV = 10, KDVKind = true, UnitID = 1, SubTotal = 50, KDVTotal = 5, Total = 55,
                CurrencyTypeEntityID = 7, CurrencyValue = 1, IsActive = true, UserID = userID, BranchID = branchID, CompanyID = companyID });
            twoRates.SubTotal = 150;
            twoRates.KDVTotal = 25;
            twoRates.Total = 175;
            // One tax subtotal per rate, written as rate:base:tax: 20 % on 100 is 20 and 10 % on
            // 50 is 5, for 150 + 25 = 175.
            Assert.Equal("20:100:20 10:50:5", (string)PortalInvoice(BussinessManager.SetCommerce(twoRates).DocumentNo, seller)["taxRates"]);
        }

        [Fact]
        public void SetCommerce_DeletesTheSaleWhenTheReceiverIsNotAnEInvoiceUser()
        {
            Company("edm");
            Assert.True(Provider(TransformationType.EdmWsdl).Login().Status);
            string stranger = Vkn();
            // The customer carries an alias, but its VKN is not in the register, so sending fails.
            var result = BussinessManager.SetCommerce(NewCommerce(SavedCustomer(stranger, "urn:mail:eski@" + stranger), "", true));
            Assert.StartsWith("Fatura Gönderilemedi", result.ErrorMessage);
            Assert.Contains("e-Fatura kullanıcısı değil", result.ErrorMessage);
            // The failed sale stays in the database, flagged IsDeleted.
            Assert.True(Query("select IsDeleted from Commerce where CommerceID=@ID", result.CommerceID).Rows[0][0].ToBoolean());
        }

        [Fact]
        public void EdmLogin_WithAWrongPasswordFails()
        {
            Company("edm");
            // The password is changed on the static CompanyInfo after the portal account was made,
            // so the login fails.
            CompanyInformation.CompanyInfo.Password = "yanlış";
            var login = Provider(TransformationType.EdmWsdl).Login();
            Assert.False(login.Status);
            Assert.Contains("şifre hatalı", login.ErrorMessage);
            // Without a login, the lookup returns null and leaves its error text in
            // FormValues.checkUserEnter.
            Assert.Null(Provider(TransformationType.EdmWsdl).CheckUserByIdentifier(Receiver()));
            Assert.Equal("Kullanıcı arama hatalı..", FormValues.checkUserEnter);
        }

        [Fact]
        public void IncomingInvoices_AreListedForTheReceiverWhoAcceptsOrRejectsThem()
        {
            // The buyer's company is made first and kept, because the next Company call replaces
            // CompanyInfo with the seller.
            string buyerVkn = Company("edm");
            var buyer = CompanyInformation.CompanyInfo;
            string sellerVkn = Company("edm");
            var seller = Provider(TransformationType.EdmWsdl);
            Assert.True(seller.Login().Status);
            // The seller finds the buyer's alias in the register, and GetUserList fills
            // FormValues.gibUserList, which must include the buyer.
            var gibUser = seller.CheckUserByIdentifier(buyerVkn);
            Assert.Equal("urn:mail:pk@" + buyerVkn, gibUser.Alias);
            seller.GetUserList();
            Assert.Contains(FormValues.gibUserList, u => u.IDENTIFIER == buyerVkn);
            string first = DocNo("EFT"), second = DocNo("EFT");
            Assert.True(seller.SendInvoice(NewCommerce(NewCustomer(buyerVkn, gibUser.Alias), first)).Status);
            Assert.True(seller.SendInvoice(NewCommerce(NewCustomer(buyerVkn, gibUser.Alias), second)).Status);

            // Restoring the buyer and building a new provider makes the following calls act as the
            // receiving company.
            CompanyInformation.CompanyInfo = buyer;
            var receiver = Provider(TransformationType.EdmWsdl);
            Assert.True(receiver.Login().Status);
            // Each listed by its sender's VKN.
            var incoming = receiver.GetInvoice(Today(InvoiceDuraction.IN)).Where(i => i.MusteriVKN == sellerVkn).ToList();
            // OrderBy on n == second puts false before true, so first comes first whatever order
            // the list arrives in.
            Assert.Equal(new[] { first, second }, incoming.Select(i => i.FaturaNo).OrderBy(n => n == second));
            Assert.All(incoming, i => Assert.Equal("Yanıt Bekleniyor", i.Statu));
            Assert.Equal("Satıcı " + sellerVkn, incoming[0].Musteri);
            Assert.Equal(120m, incoming[0].Tutar);

            // The trailing space in the number does not stop the acceptance.
            Assert.True(receiver.AcceptInvoice(new InvoiceRequest { DocumentNo = first + " " }));
            Assert.True(receiver.RejectInvoice(new InvoiceRequest { DocumentNo = second }));
            Assert.Equal("Kabul Edildi", receiver.GetInvoice(Today(InvoiceDuraction.IN, first)).Single().Statu);
            Assert.Equal("Reddedildi", receiver.GetInvoice(Today(InvoiceDuraction.IN, second)).Single().Statu);
            // A second answer to an already rejected invoice fails, leaving "Hata" in
            // FormValues.sendInvoiceEnter and the reason in FormValues.ifHaveError.
            Assert.False(receiver.AcceptInvoice(new InvoiceRequest { DocumentNo = second }));
            Assert.Equal("Hata", FormValues.sendInvoiceEnter);
            Assert.Contains("daha önce yanıt verilmiş", FormValues.ifHaveError.Message);
            // The rejection reaches the seller's side of the portal as REJECTED.
            Assert.Equal("REJECTED", (string)PortalInvoice(second, sellerVkn)["status"]);
        }

        [Fact]
        public void EArchiveInvoice_IsCancelledAndOnlyOnce()
        {
            Company("edm");
            var edm = Provider(TransformationType.EdmWsdl);
            Assert.True(edm.Login().Status);
            string documentNo = DocNo("ARS");
            // An unregistered customer makes this an e-archive invoice, listed as successful once
            // sent.
            Assert.True(edm.SendInvoice(NewCommerce(NewCustomer(Vkn()), documentNo)).Status);
            Assert.Equal("Başarılı", edm.GetInvoice(Today(InvoiceDuraction.OUT, documentNo)).Single().Statu);

            Assert.True(edm.CancelEArsivInvoice(new InvoiceRequest { DocumentNo = documentNo }));
            Assert.Equal("İptal Edildi", edm.GetInvoice(Today(InvoiceDuraction.OUT, documentNo)).Single().Statu);
            // Cancelling again fails and leaves the reason in FormValues.ifHaveError.
            Assert.False(edm.CancelEArsivInvoice(new InvoiceRequest { DocumentNo = documentNo }));
            Assert.Contains("zaten iptal", FormValues.ifHaveError.Message);

            string eInvoiceNo = DocNo("EFT"), buyer = Receiver();
            // A registered buyer with its alias makes this an e-invoice, which the e-archive
            // cancel refuses.
            Assert.True(edm.SendInvoice(NewCommerce(NewCustomer(buyer, "urn:mail:pk@" + buyer), eInvoiceNo)).Status);
            Assert.False(edm.CancelEArsivInvoice(new InvoiceRequest { DocumentNo = eInvoiceNo }));
            Assert.Contains("e-Fatura iptal edilemez", FormValues.ifHaveError.Message);
        }

        [Fact]
        public void SentInvoice_IsPreviewedAsPdfAndAsHtml()
        {
            Company("edm");
            var edm = Provider(TransformationType.EdmWsdl);
            Assert.True(edm.Login().Status);
            string documentNo = DocNo("ARS");
            var sent = edm.SendInvoice(NewCommerce(NewCustomer(Vkn()), documentNo));
            Assert.True(sent.Status);

            // With content requested, the preview writes the PDF under the GİDEN directory of the
            // e-invoice folder, named by the invoice's UUID.
            edm.PreviewInvoice(Today(InvoiceDuraction.OUT, documentNo, true));
            string pdf = Path.Combine(Helper.GetEInvoicePath(), "GİDEN", sent.Uuid + ".pdf");
            Assert.True(File.Exists(pdf));
            // Only the first five bytes, the PDF signature, are checked here.
            Assert.StartsWith("%PDF-", Encoding.ASCII.GetString(File.ReadAllBytes(pdf), 0, 5));
            // Without pdftotext on the machine, PdfText gives null and the text checks are
            // skipped.
            string text = PdfText(pdf);
            if (text != null)
            {
                Assert.Contains(documentNo, text);
                Assert.Contains("Ödenecek Tutar: 120,00 TRY", text);
            }

            string html = edm.GetInvoiceHtml(sent.Uuid);
            Assert.Contains(documentNo, html);
            Assert.Contains("Ali Veli", html);
            // An unknown UUID gives null rather than an error.
            Assert.Null(edm.GetInvoiceHtml(Guid.NewGuid().ToString()));
        }

        static string PdfText(string pdf)
        {
            try
            {
                // "-" as the output file sends the text to standard output. The output is read to
                // its end before WaitForExit, since waiting first can block on a full pipe.
                // Process.Start throws Win32Exception when pdftotext cannot be started, which the
                // catch turns into null.
                var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return null;
            }
        }

        [Fact]
        public void GibEArchive_DraftIsCreatedListedShownAndDeleted()
        {
            Company("gib");
            // A wrong password is tried on a first company before the working one is made.
            CompanyInformation.CompanyInfo.Password = "yanlış";
            var login = Provider(TransformationType.GIB).Login();
            Assert.False(login.Status);
            Assert.Contains("şifre hatalı", login.ErrorMessage);

            string vkn = Company("gib");
            var gib = Provider(TransformationType.GIB);
            Assert.True(gib.Login().Status);
            string documentNo = DocNo("ARS");
            // Under the GIB type the invoice is kept as a draft, listed as not yet approved, with
            // its UUID as the ETTN.
            var sent = gib.SendInvoice(NewCommerce(NewCustomer(Vkn()), documentNo));
            Assert.True(sent.Status, sent.ErrorMessage);
            var listed = gib.GetInvoice(Today(InvoiceDuraction.OUT)).Single(i => i.FaturaNo == documentNo);
            Assert.Equal("Onaylanmadı", listed.Statu);
            Assert.Equal(sent.Uuid, listed.ETTN);
            Assert.Contains("Alıcı: Ali ", gib.GetInvoiceHtml(sent.Uuid));
            // The stub holds it under its number for the seller's VKN, with 120 payable.
            Assert.Equal(120m, (decimal)PortalInvoice(documentNo, vkn)["payable"]);

            gib.PreviewInvoice(Today(InvoiceDuraction.OUT, documentNo, true));
            // This type's preview writes an HTML file rather than a PDF.
            Assert.Contains(documentNo, File.ReadAllText(Path.Combine(Helper.GetEInvoicePath(), "GİDEN", sent.Uuid + ".html")));

            // For a draft, the cancel is given the date range as well; it removes the draft, so
            // the list no longer shows it.
            Assert.True(gib.CancelEArsivInvoice(new InvoiceRequest { StartDate = DateTime.Today, EndDate = DateTime.Today, DocumentNo = documentNo }));
            Assert.DoesNotContain(gib.GetInvoice(Today(InvoiceDuraction.OUT)), i => i.FaturaNo == documentNo);
            // A buyer in the e-invoice register can't be billed through this type, so the send
            // fails.
            Assert.False(gib.SendInvoice(NewCommerce(NewCustomer(Receiver()), DocNo("ARS"))).Status);
        }

        [Fact]
        public void Hizli_PreviewsAndCancelsItsInvoice_AndAcceptsOneReceived()
        {
            string vkn = Company("hizli");
            var own = CompanyInformation.CompanyInfo;
            // This provider takes its credentials and source alias from static fields, set here
            // from the company in place of a Login call.
            HizliBilisimTransformationManager.username = own.UserName;
            HizliBilisimTransformationManager.password = own.Password;
            HizliBilisimTransformationManager.sourceurn = own.GibTag;
            var hizli = Provider(TransformationType.HizliWsdl);
            // SetCommerce numbers the sale and sends it through the HizliWsdl provider; the
            // unregistered buyer makes it an e-archive invoice.
            string documentNo = BussinessManager.SetCommerce(NewCommerce(SavedCustomer(Vkn()), "", true)).DocumentNo;
            var listed = hizli.GetInvoice(Today(InvoiceDuraction.OUT, documentNo)).Single();
            Assert.Equal(("EARSIVFATURA", "Başarılı"), (listed.GibFaturaTuru, listed.Statu));
            try { hizli.PreviewInvoice(Today(InvoiceDuraction.OUT, documentNo)); }
            catch (System.ComponentModel.Win32Exception) { } // no program here opens the PDF
            // The preview leaves the PDF named by the ETTN, with an upper-case extension.
            Assert.StartsWith("%PDF-", File.ReadAllText(Helper.GetEInvoicePath() + listed.ETTN + ".PDF"));
            Assert.True(hizli.CancelEArsivInvoice(new InvoiceRequest { DocumentNo = documentNo, Uuid = listed.ETTN }));
            Assert.Equal("İptal Edildi", hizli.GetInvoice(Today(InvoiceDuraction.OUT, documentNo)).Single().Statu);
            // A second cancel of the same invoice fails.
            Assert.False(hizli.CancelEArsivInvoice(new InvoiceRequest { DocumentNo = documentNo, Uuid = listed.ETTN }));
            Assert.NotNull(((HizliBilisimTransformationManager)hizli).GetLastInvoiceIdAndDate(ProfileId.EARSIVFATURA, "ARS"));
            // An alias whose VKN is not registered makes SetCommerce return the provider's error
            // instead of a number.
            Assert.Contains("e-Fatura kullanıcısı değildir", BussinessManager.SetCommerce(NewCommerce(SavedCustomer(Vkn(), "urn:mail:eski@test"), "", true)).ErrorMessage);

            // A commercial invoice of an EDM seller comes in and is answered once.
            Company("edm");
            Assert.True(Provider(TransformationType.EdmWsdl).Login().Status);
            string received = DocNo("EFT");
            // An EdmWsdl company sends an e-invoice to this company's VKN and alias; Instance here
            // is the provider that Provider has just built.
            Assert.True(TransformationManager.Instance.SendInvoice(NewCommerce(NewCustomer(vkn, own.GibTag), received)).Status);
            // The HizliWsdl company is restored and a new provider built, so the listing shows
            // that company's incoming invoices.
            CompanyInformation.CompanyInfo = own;
            hizli = Provider(TransformationType.HizliWsdl);
            var incoming = hizli.GetInvoice(Today(InvoiceDuraction.IN, received)).Single();
            Assert.Equal("Yanıt Bekleniyor", incoming.Statu);
            Assert.True(hizli.AcceptInvoice(new InvoiceRequest { DocumentNo = received, Uuid = incoming.ETTN }));
            Assert.Equal("Kabul Edildi", hizli.GetInvoice(Today(InvoiceDuraction.IN, received)).Single().Statu);
            // Once accepted, the same invoice can't be rejected.
            Assert.False(hizli.RejectInvoice(new InvoiceRequest { DocumentNo = received, Uuid = incoming.ETTN }));
        }

        /// <summary>
        /// Sets up a stub SMS account whose user, password and header the sender must match.
        /// </summary>
        static void SmsAccount(string user, string password, string header) => Admin("/admin/netgsm", "user", user, "password", password, "header", header);

        /// <summary>
        /// Reads the stub's log of sent messages and returns the last one for this user; Last
        /// throws if none was sent.
        /// </summary>
        static JObject LastSms(string user) => JArray.Parse(Admin("/admin/netgsm")).Cast<JObject>().Last(s => (string)s["user"] == user);

        [Fact]
        public void Sms_IsSentAfterACollectionWithTheNewBalance()
        {
            // A random user keeps this test's messages apart from others in the shared log.
            string user = "netgsm" + random.Next();
            SmsAccount(user, "gizli", "FIRMA");
            DataAccess.SetBusinnessManager.DCompanySmsInfo.SetCompanySmsInfo(new ECompanySmsInfo { UserName = user, Password = "gizli", Header = "FIRMA", CompanyID = companyID });
            // The collection template is stored with its enum description as the title and the
            // helper's default text as the message.
            DataAccess.SetBusinnessManager.DCompanySmsTitle.SetCompanySmsTitle(new ECompanySmsTitle { Title = ((Enum)SmsTitle.Collection).ToDescriptionFromEnumValue(), Message = SmsServiceHelper.GetDefaultSmsMessage(SmsTitle.Collection), CompanyID = companyID });
            // The settings written to the database are loaded into the cache by Repository, and
            // the provider choice is copied into SmsServiceManager before sending.
            Repository.GetCompanySmsInfo(new ECompanySmsInfo { CompanyID = companyID });
            Repository.GetCompanySmsTitle(new ECompanySmsTitle { CompanyID = companyID });
            SmsServiceManager.SmsCompanyName = ECompanySmsInfo.GetCompanySmsInfo().SmsCompanyName;

            var customer = SavedCustomer(Vkn());
            DataAccess.SetBusinnessManager.DCustomerAccount.SetCustomerAccount(new ECustomerAccount { CustomerID = customer.CustomerID, Debt = 300, Transaction1EntityID = 30, Transaction2EntityID = 30, CurrencyEntityID = 7, RecordDate = DateTime.Today, PaymentDate = DateTime.Today, IsActive = true, CompanyID = companyID, UserID = userID, BranchID = branchID });
            DataAccess.SetBusinnessManager.DCustomerAccount.SetCustomerAccount(new ECustomerAccount { CustomerID = customer.CustomerID, Receivable = 120, Transaction1EntityID = (int)EnumEntity.CashCollection, Transaction2EntityID = (int)EnumEntity.CashCollection, CurrencyEntityID = 7, RecordDate = DateTime.Today, PaymentDate = DateTime.Today, IsActive = true, CompanyID = companyID, UserID = userID, BranchID = branchID });
            // A debt of 300 and a collection of 120 leave a nonzero balance, which the message
            // must show.
            customer.Balance = Repository.GetCustomerBalance(customer.CustomerID);
            Assert.NotEqual(0, customer.Balance);

            var response = SmsServiceHelper.SendSms(customer, 120);
            Assert.True(response.Success, response.Error);
            var sms = LastSms(user);
            Assert.Equal("FIRMA", (string)sms["header"]);
            // The number messaged is the address's Tel, not its Gsm.
            Assert.Equal("05321234567", (string)sms["gsm"][0]);
            // The template is filled with the customer's first name, the amount collected and the
            // balance, in that order.
            Assert.Equal(string.Format(SmsServiceHelper.GetDefaultSmsMessage(SmsTitle.Collection), "Ali", 120, customer.Balance), (string)sms["message"]);
        }

        [Fact]
        public void Sms_ErrorCodesOfTheProviderBecomeMessages()
        {
            string user = "netgsm" + random.Next();
            SmsAccount(user, "gizli", "FIRMA");
            // The cache is filled directly, with no database rows; each call to the local Send
            // below puts new credentials and a header into it before sending.
            SmsServiceManager.SmsCompanyName = SmsCompanyName.NetGsm;
            ECompanySmsTitle.SetCompanySmsTitle(new List<ECompanySmsTitle> { new ECompanySmsTitle { Title = "Tahsilat", Message = "Sayın {0}, {1} TL tahsil edildi. Bakiye {2} TL." } });
            var customer = NewCustomer(Vkn());
            ESmsResponse Send(string password, string header)
            {
                ECompanySmsInfo.SetCompanySmsInfo(new ECompanySmsInfo { UserName = user, Password = password, Header = header });
                return SmsServiceHelper.SendSms(customer, 50);
            }

            Assert.True(Send("gizli", "FIRMA").Success);
            // The customer was never saved, so the text shows a balance of 0.
            Assert.Equal("Sayın Ali, 50 TL tahsil edildi. Bakiye 0 TL.", (string)LastSms(user)["message"]);
            // Each bad setting comes back as the provider's error text in Error: a wrong password,
            // a header not on the account, a message of 920 characters and a two-digit phone
            // number.
            Assert.Equal("Geçersiz kullanıcı adı, şifre veya yetkisiz kullanıcı", Send("yanlış", "FIRMA").Error);
            Assert.StartsWith("Mesaj başlığınızın", Send("gizli", "BASKA").Error);
            ECompanySmsTitle.SetCompanySmsTitle(new List<ECompanySmsTitle> { new ECompanySmsTitle { Title = "Tahsilat", Message = new string('x', 920) } });
            Assert.StartsWith("Standart maksimum mesaj karakter", Send("gizli", "FIRMA").Error);
            customer.ListAddress[0].Tel = "12";
            Assert.Equal("SMS Gönderilerken hata oluştu: Telefon numarası hatalı", Send("gizli", "FIRMA").Error);
        }

        [Fact]
        public void MselService_GivesTheDatabaseSettingsOfThisMachine()
        {
            string[] settings;
            // The client is disposed after its one call; the four settings it returns feed
            // SetDataBaseConStr.
            using (var client = DataBaseService.MSELServiceClient)
                settings = client.getDataBaseSetting();
            Assert.Equal(4, settings.Length);
            new DataAccess.MobilGET().SetDataBaseConStr(settings);
            using (var conn = new HasSQLConnection(Security.HasConnStr))
                Assert.Equal(1, conn.GetExecuteScalar("select 1").ToInt32());
        }

        static ICashRegisterBase Register(EntityCashRegisterType type)
        {
            // The change flag is raised together with the type, before Instance is read.
            CashRegisterHelper.CaseRegisterType = type;
            CashRegisterHelper.IsChangeCashRegsiterType = true;
            return CashRegisterManager.Instance;
        }

        /// <summary>
        /// One product, two at 60 with VAT included, so the order's total is 120.
        /// </summary>
        static OrderRequest Order(string code) => new OrderRequest
        {
            OrderCode = code, OrderDate = DateTime.Now.ToString("yyyy-MM-dd hh:mm"), SerialNo = "PAV123",
            Products = new List<Product> { new Product { Id = 1, Title = "Elma", Price = 60, Quantity = 2, TaxRate = 20, Unit = "ADET", VatInclude = true } }
        };

        [Fact]
        public void Paycell_SaleIsPaidOnTheTerminal()
        {
            string merchant = "M" + random.Next();
            // The stub learns this merchant's keys; a random merchant keeps the tests apart.
            Admin("/admin/paycell", "api_key", "key" + merchant, "secret_key", "secret", "merchant_id", merchant);
            var paycell = Register(EntityCashRegisterType.Paycell);
            var login = paycell.Login(new LoginRequest { ApiKey = "key" + merchant, SecretKey = "secret", MerchantId = merchant });
            Assert.False(string.IsNullOrEmpty(login.AccessToken));
            // The token is kept in CashRegisterHelper for this register's later calls.
            CashRegisterHelper.Token = login.AccessToken;

            var order = paycell.CreateOrder(Order("A1"));
            Assert.True(order.Completed, order.Message);
            Assert.Equal(120, order.TotalAmount);
            // Starting a payment leaves it waiting until PaymentResult reads the terminal's
            // outcome.
            var start = paycell.PaymentStart(new PaymentRequest { OrderCode = "A1", SerialNo = "PAV123", TotalAmount = order.TotalAmount });
            Assert.Equal(EntityPaymentResult.WaitForPayment.ToDescriptionString(), start.Status);
            var result = paycell.PaymentResult("A1");
            Assert.Equal(EntityPaymentResult.Success.ToDescriptionString(), result.Status);
            // The result names the transaction started above, paid in full and closed.
            Assert.Equal(start.TransactionId, result.TransactionId);
            Assert.Equal(120, result.TotalPaid);
            Assert.True(result.IsClosed);

            Assert.True(paycell.CreateOrder(Order("A2")).Completed);
            // A cancelled order refuses a later payment start.
            paycell.CancelOrder("A2");
            Assert.Contains("iptal edilmiş", paycell.PaymentStart(new PaymentRequest { OrderCode = "A2", TotalAmount = 120 }).Message);
        }

        [Fact]
        public void Paycell_RefusesAWrongKeyAndAPaymentOverTheCardLimit()
        {
            string merchant = "M" + random.Next();
            // The limit of 100 is below the order's 120.
            Admin("/admin/paycell", "api_key", "key" + merchant, "secret_key", "secret", "merchant_id", merchant, "limit", "100");
            var paycell = Register(EntityCashRegisterType.Paycell);
            var login = paycell.Login(new LoginRequest { ApiKey = "key" + merchant, SecretKey = "yanlış", MerchantId = merchant });
            // A wrong secret gives no token, only an error message.
            Assert.Null(login.AccessToken);
            Assert.Contains("hatalı", login.Message);
            CashRegisterHelper.Token = paycell.Login(new LoginRequest { ApiKey = "key" + merchant, SecretKey = "secret", MerchantId = merchant }).AccessToken;

            Assert.True(paycell.CreateOrder(Order("B1")).Completed);
            Assert.Equal(EntityPaymentResult.WaitForPayment.ToDescriptionString(), paycell.PaymentStart(new PaymentRequest { OrderCode = "B1", TotalAmount = 120 }).Status);
            var refused = paycell.PaymentResult("B1");
            // The payment over the limit is refused, and the full 120 stays due.
            Assert.Equal(EntityPaymentResult.Error.ToDescriptionString(), refused.Status);
            Assert.Contains("reddedildi", refused.Message);
            Assert.Equal(120, refused.AmountDue);
            // A partial payment of 500 is more than the 120 left, so it is refused.
            Assert.Contains("kalan tutardan", paycell.PaymentStart(new PaymentRequest { OrderCode = "B1", TotalAmount = 500, IsPartial = true }).Message);
        }

        [Fact]
        public void Hugin_ReceiptIsPrintedAndClosed()
        {
            // Port 0 lets the system pick a free loopback port. The listener is started before the
            // register connects and is stopped in the finally; nothing is ever accepted from it.
            var device = new TcpListener(IPAddress.Loopback, 0);
            device.Start();
            try
            {
                var hugin = Register(EntityCashRegisterType.Hugin);
                var login = hugin.Login(new LoginRequest { DeviceIpAddress = "127.0.0.1", DevicePort = ((IPEndPoint)device.LocalEndpoint).Port.ToString(), DeviceSeriNo = "FP300123" });
                // A null message means the login succeeded.
                Assert.Null(login.Message);
                var order = hugin.CreateOrder(Order("H1"));
                Assert.True(order.Completed, order.Message);
                // Before a payment starts, the result has no status.
                Assert.Null(hugin.PaymentResult(order.OrderCode).Status);
                var start = hugin.PaymentStart(new PaymentRequest { OrderCode = order.OrderCode, PaymentType = "POS", TotalAmount = 120 });
                Assert.Equal(EntityPaymentResult.WaitForPayment.ToDescriptionString(), start.Status);
                var closed = hugin.PaymentResult(order.OrderCode);
                Assert.Equal(EntityPaymentResult.Success.ToDescriptionString(), closed.Status);
                // The transaction id of the closed receipt is the order code.
                Assert.Equal(order.OrderCode, closed.TransactionId);
                // The compact printer's journal keeps the printed receipts; the last one is this
                // sale, paid by card.
                string receipt = Hugin.POS.CompactPrinter.FP300.CompactPrinter.Journal.Last();
                Assert.Contains("Elma", receipt);
                Assert.Contains("KREDİ KARTI  120.00", receipt);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void LoadCurrency_TakesTodaysRatesFromTheCentralBank()
        {
            // The stub's exchange-rate feed is seeded with two buying rates before LoadCurrency
            // reads it.
            Admin("/admin/tcmb", "code", "USD", "buying", "33.1234");
            Admin("/admin/tcmb", "code", "EUR", "buying", "35.5");
            Repository.LoadCurrency();
            var usd = ECurrency.GetCurrencies(8);
            Assert.Equal(33.1234, usd.BuyPrice);
            // The sales price is the buying rate times 1.0018, rounded to 4 places: 33.1234 ×
            // 1.0018 = 33.18302212, which gives 33.183.
            Assert.Equal(Math.Round(33.1234 * 1.0018, 4), usd.SalesPrice);
            Assert.Equal(35.5, ECurrency.GetCurrencies(9).BuyPrice);
            Assert.Equal(1, ECurrency.GetCurrencies(7).SalesPrice);
        }

        [Fact]
        public void MailHelper_SendsTheMailThroughTheCompanysServer()
        {
            // The SMTP port comes from ERP_SMTP_PORT or 8025. ERP_SMTP_DIR, when set, is a Maildir
            // where the server files what it receives; otherwise the delivery check is skipped.
            string port = Environment.GetEnvironmentVariable("ERP_SMTP_PORT") ?? "8025", maildir = Environment.GetEnvironmentVariable("ERP_SMTP_DIR");
            string subject = "Bilgilendirme " + random.Next();
            var account = new EMail(1, "satis@firma.test", "gizli", "Firma", "127.0.0.1", port, false, userID, branchID, companyID);
            // A random subject picks this mail out from others in the folder.
            Assert.True(MailHelper.SendMail(account, subject, MailHelper.HTML, "", new List<string> { "musteri@alici.test" }).Result);
            if (maildir != null)
            {
                string mail = Directory.GetFiles(Path.Combine(maildir, "new")).Select(File.ReadAllText).Single(m => m.Contains(subject));
                Assert.Contains("To: musteri@alici.test", mail);
                Assert.Contains("satis@firma.test", mail);
            }
            // Nothing listens on port 1, so the same send reports false.
            account.Port = "1";
            Assert.False(MailHelper.SendMail(account, subject, "x", "", new List<string> { "musteri@alici.test" }).Result);
        }

        [Fact]
        public void StockXml_IsUploadedToTheFileServer()
        {
            string port = Environment.GetEnvironmentVariable("ERP_FTP_PORT") ?? "2121", dir = Environment.GetEnvironmentVariable("ERP_FTP_DIR");
            // The FTP address, user and password are static, so they hold for every later transfer
            // until changed.
            RemoteFileTransaction.ServerFTPAdress = "ftp://127.0.0.1:" + port + "/";
            RemoteFileTransaction.ServerUserName = Environment.GetEnvironmentVariable("ERP_FTP_USER") ?? "erp";
            RemoteFileTransaction.ServerPass = Environment.GetEnvironmentVariable("ERP_FTP_PASS") ?? "erp";
            string xml = Helper.XmlSerialize(new List<EInventory> { new EInventory { Code = "ELMA-1", ProductName = "Elma", LiveStock = 42 } });
            string temp = Path.GetTempFileName();
            File.WriteAllText(temp, xml);
            // A new GUID as the file name keeps runs from overwriting each other on the server.
            string name = Guid.NewGuid() + ".xml";

            Assert.True(RemoteFileTransaction.UploadFile(temp, name));
            if (dir != null)
                Assert.Equal(xml, File.ReadAllText(Path.Combine(dir, name)));
            string back = Path.GetTempFileName();
            // Downloading the file back checks the round trip even when ERP_FTP_DIR isn't set.
            Assert.True(RemoteFileTransaction.DownloadFile(name, back));
            Assert.Equal(xml, File.ReadAllText(back));

            // With a wrong password the upload returns false.
            RemoteFileTransaction.ServerPass = "yanlış";
            Assert.False(RemoteFileTransaction.UploadFile(temp, Guid.NewGuid() + ".xml"));
        }

        [Fact]
        public void WeldeTra_StockOfTheWebShopIsUpdated()
        {
            // The web shop stub is set up with an API key before the update is sent.
            Admin("/admin/weldetra", "key", "YOUR_API_KEY");
            string code = "STK" + random.Next();
            // Two stock levels are sent, one of them fractional.
            WeldeTraService.UpdateInventoryStock(new List<EInventory> { new EInventory { Code = code, LiveStock = 12.5 }, new EInventory { Code = code + "B", LiveStock = 3 } });
            JObject products = null;
            // The update is read back by polling: up to 50 reads, 100 ms apart, until both codes
            // appear; the first read happens with no wait.
            for (int i = 0; i < 50 && (products == null || products[code + "B"] == null || products[code] == null); i++, Thread.Sleep(100))
                products = JObject.Parse(Admin("/admin/weldetra"));
            Assert.Equal(12.5m, (decimal)products[code]["stock"]);
            Assert.Equal(3m, (decimal)products[code + "B"]["stock"]);
        }
    }
}
