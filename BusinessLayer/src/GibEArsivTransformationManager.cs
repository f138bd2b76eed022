/*
 * Builds portal command payloads from the program's commerce records and reads portal listings
 * back into InvoiceResponse rows. Every portal call goes through Run, which wraps a
 * CommandDispatcher and blocks on the result, so the public methods are synchronous. Login must
 * succeed first, because HttpServices keeps the token in the shared configuration. Most public
 * methods catch errors and report them as a false status, an empty list or text in FormValues.
 * GetInvoiceHtml lets errors through, and the unsupported operations throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using BusinessLayer.EFatura.Response;
using BusinessLayer.GIBEArsiv.Commands;
using BusinessLayer.GIBEArsiv.Configuration;
using BusinessLayer.GIBEArsiv.Services;
using LanveRo;
using Model;
using Newtonsoft.Json.Linq;

namespace BusinessLayer
{
    /// <summary>
    /// e-Arşiv invoices through the GİB portal with the company's portal user. SendInvoice creates
    /// the invoice as a draft on the portal; it is signed there. The portal has no e-invoice
    /// mailboxes, so no customer is found as a registered user, and there is nothing to accept
    /// or reject.
    /// </summary>
    public class GibEArsivTransformationManager : ITransformationManagerBase
    {
        /// <summary>
        /// Same instance that httpServices writes the token into.
        /// </summary>
        readonly IFaturaServiceConfiguration configuration;
        readonly HttpServices httpServices;

        public GibEArsivTransformationManager()
        {
            // Credentials are read once here from the company record; later changes to that record
            // are not seen by this manager. Prod makes Login use the anologin command.
            configuration = new FaturaServiceConfiguration
            {
                BaseUrl = ServiceSettings.GibEArsivUrl,
                Username = CompanyInformation.CompanyInfo.UserName,
                Password = CompanyInformation.CompanyInfo.Password,
                Currency = "TRY",
                Language = "TR",
                ServiceType = ServiceType.Prod
            };
            httpServices = new HttpServices(configuration);
        }

        JToken Run(string commandName, string pageName, object data)
        {
            // Returns only the data member of the portal's answer; portal errors arrive here as
            // InvalidOperationException.
            ICommandDispatcher<JToken> command = new CommandDispatcher<JToken>(httpServices, commandName, pageName) { Data = data };
            return command.Dispatch().GetAwaiter().GetResult();
        }

        public LoginResponse Login()
        {
            try
            {
                // Portal or network failures come back as Status false with the exception text,
                // rather than being thrown.
                return httpServices.Login().GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                return new LoginResponse { Status = false, ErrorMessage = e.Message };
            }
        }

        public void LogOut()
        {
            try
            {
                // Failures are ignored; the token is cleared only when the post succeeds.
                httpServices.Logout().GetAwaiter().GetResult();
            }
            catch (Exception)
            {
            }
        }

        public void GetUserList()
        {
            throw new NotSupportedException();
        }

        public GibUserInfo CheckUserByIdentifier(string taxNumber)
        {
            // Returns null for every tax number.
            return null;
        }

        public SendInvoiceResponse SendInvoice(ECommerce eCommerce)
        {
            var response = new SendInvoiceResponse();
            try
            {
                ECustomer customer = eCommerce.CommerceCustomer;
                // Only the first address is used; an empty address list throws, and the send is
                // reported as failed.
                EAddress address = customer.ListAddress[0];
                // The ETTN is generated locally and returned in the response, so callers can use
                // it for later lookups.
                string uuid = Guid.NewGuid().ToString();
                // A missing transaction date falls back to the current time.
                DateTime date = eCommerce.TransactionDate ?? DateTime.Now;
                // An 11-digit number is a person (TCKN): name and surname instead of a title.
                bool person = address.TaxNumber.Trim().Length == 11;
                // Math.Abs makes every amount positive, so lines with negative quantities still
                // post as positive values. fiyat adds the discount back onto SubTotal: SubTotal 90
                // with DiscountTotal 10 gives fiyat 100 and malHizmetTutari 90.
                var lines = (eCommerce.ListCommerceDetail ?? new List<ECommerceDetail>()).Select(d => new
                {
                    malHizmet = d.InventoryName,
                    miktar = Math.Abs(d.Amount),
                    birim = TransformationManagerHelper.GetUnitCode(EUnitDefinition.GetUnitDefinition(d.UnitID)),
                    birimFiyat = Math.Abs(d.UnitPrice),
                    fiyat = Math.Abs(d.SubTotal + d.DiscountTotal),
                    iskontoOrani = Math.Abs(d.Discount1),
                    iskontoTutari = Math.Abs(d.DiscountTotal),
                    iskontoNedeni = "",
                    malHizmetTutari = Math.Abs(d.SubTotal),
                    kdvOrani = d.KDV.ToInt32(),
                    vergiOrani = 0,
                    kdvTutari = Math.Abs(d.KDVTotal),
                    vergininKdvTutari = "0"
                }).ToList();
                // The despatch date is sent only when a despatch number exists. When SurName is
                // empty, aliciSoyadi takes the whole customer name. toplamIskonto adds the general
                // discount to the line discounts: lines with 10 and 5 plus a general 3 give 18.
                var invoice = new
                {
                    faturaUuid = uuid,
                    belgeNumarasi = eCommerce.CommerceDocument.DocumentNo,
                    faturaTarihi = date.ToString("dd/MM/yyyy"),
                    saat = eCommerce.TransactionTime.ToString("HH:mm:ss"),
                    paraBirimi = configuration.Currency,
                    dovzTLkur = "0",
                    faturaTipi = "SATIS",
                    hangiTip = "5000/30000",
                    vknTckn = address.TaxNumber.Trim(),
                    aliciUnvan = person ? "" : customer.CustomerName,
                    aliciAdi = person ? customer.CustomerName : "",
                    aliciSoyadi = person ? (customer.SurName.Length == 0 ? customer.CustomerName : customer.SurName) : "",
                    vergiDairesi = address.TaxOffice,
                    ulke = "Türkiye",
                    bulvarcaddesokak = address.Address,
                    mahalleSemtIlce = "",
                    sehir = " ",
                    tel = address.Gsm,
                    eposta = address.Email,
                    irsaliyeNumarasi = ECommerceDocumentDefinitions.DespatchDocumentNumber ?? "",
                    irsaliyeTarihi = string.IsNullOrEmpty(ECommerceDocumentDefinitions.DespatchDocumentNumber) ? "" : ECommerceDocumentDefinitions.DespatchDocumentDate.ToDateTime().ToString("dd/MM/yyyy"),
                    malHizmetTable = lines,
                    tip = "İskonto",
                    matrah = eCommerce.SubTotal,
                    malhizmetToplamTutari = lines.Sum(l => l.fiyat),
                    toplamIskonto = lines.Sum(l => l.iskontoTutari) + eCommerce.GeneralDiscount,
                    hesaplanankdv = eCommerce.KDVTotal,
                    vergilerToplami = eCommerce.KDVTotal,
                    vergilerDahilToplamTutar = eCommerce.Total,
                    odenecekTutar = eCommerce.Total,
                    not = eCommerce.Description ?? ""
                };
                // DocumentNo and Uuid are set only after this call returns without error, so on
                // failure they stay null.
                Run("EARSIV_PORTAL_FATURA_OLUSTUR", "RG_BASITFATURA", invoice);
                response.Status = true;
                response.DocumentNo = invoice.belgeNumarasi;
                response.Uuid = uuid;
            }
            catch (Exception e)
            {
                response.Status = false;
                // The portal's message texts follow this prefix.
                response.ErrorMessage = "Fatura Gönderilemedi " + e.Message;
            }
            return response;
        }

        /// <summary>
        /// The portal's documents issued between the request dates, narrowed to the document
        /// number or ETTN when given.
        /// </summary>
        IEnumerable<JToken> Documents(InvoiceRequest request)
        {
            // The portal filters only by date, which it takes as dd/MM/yyyy; DocumentNo and Uuid
            // are matched locally below.
            var rows = Run("EARSIV_PORTAL_TASLAKLARI_GETIR", "RG_BASITTASLAKLAR", new
            {
                baslangic = request.StartDate.ToString("dd/MM/yyyy"),
                bitis = request.EndDate.ToString("dd/MM/yyyy"),
                hangiTip = "5000/30000",
                table = new object[0]
            });
            // An empty DocumentNo or Uuid matches every row, and a null answer gives an empty
            // list.
            return (rows ?? new JArray()).Where(r => (string.IsNullOrEmpty(request.DocumentNo) || (string)r["belgeNumarasi"] == request.DocumentNo)
                && (string.IsNullOrEmpty(request.Uuid) || (string)r["ettn"] == request.Uuid)).ToList();
        }

        string Html(string ettn, string onayDurumu)
        {
            // The data member is cast to string; GetInvoice encodes it as UTF-8, and
            // PreviewInvoice saves it as .html.
            return (string)Run("EARSIV_PORTAL_FATURA_GOSTER", "RG_TASLAKLAR", new { ettn, onayDurumu });
        }

        public List<InvoiceResponse> GetInvoice(InvoiceRequest request)
        {
            try
            {
                // Each row costs one more portal call for the amount, and another for the HTML
                // when DownloadContent is set, so 5 rows make up to 11 calls. A failure on any row
                // discards the whole list.
                return Documents(request).Select(r => new InvoiceResponse
                {
                    FaturaNo = (string)r["belgeNumarasi"],
                    ETTN = (string)r["ettn"],
                    FaturaTarihi = (string)r["belgeTarihi"],
                    GibFaturaTuru = (string)r["belgeTuru"],
                    // The portal's list has no amount; the invoice's own fields hold it.
                    Tutar = (decimal)Run("EARSIV_PORTAL_FATURA_GETIR", "RG_BASITFATURA", new { ettn = (string)r["ettn"] })["odenecekTutar"],
                    Musteri = (string)r["aliciUnvanAdSoyad"],
                    MusteriVKN = (string)r["aliciVknTckn"],
                    Statu = (string)r["onayDurumu"],
                    Content = request.DownloadContent ? Encoding.UTF8.GetBytes(Html((string)r["ettn"], (string)r["onayDurumu"])) : null
                }).ToList();
            }
            catch (Exception e)
            {
                // An empty list is returned on failure too, so only FormValues tells a failure
                // apart from no match.
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = e;
                return new List<InvoiceResponse>();
            }
        }

        /// <summary>
        /// Saves the first matching invoice as HTML under GİDEN and opens it.
        /// </summary>
        public void PreviewInvoice(InvoiceRequest request)
        {
            try
            {
                // Content comes from GetInvoice, so the request must set DownloadContent or
                // nothing is saved.
                var invoice = GetInvoice(request).FirstOrDefault();
                if (invoice?.Content == null)
                    return;
                // CreateDirectory does nothing when the folder exists, and WriteAllBytes
                // overwrites an earlier file with the same ETTN.
                string folder = Path.Combine(Helper.GetEInvoicePath(), "GİDEN");
                Directory.CreateDirectory(folder);
                string path = Path.Combine(folder, invoice.ETTN + ".html");
                File.WriteAllBytes(path, invoice.Content);
                // Opens the saved file with the program associated with .html.
                Process.Start(path);
            }
            catch (Exception e)
            {
                FormValues.getInvoiceEnter = "Faturalar indirilemedi.";
                FormValues.ifHaveError = e;
            }
        }

        public bool AcceptInvoice(InvoiceRequest request)
        {
            throw new NotSupportedException();
        }

        public bool RejectInvoice(InvoiceRequest request)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// A signed invoice gets a cancel request; an unsigned draft is deleted.
        /// </summary>
        public bool CancelEArsivInvoice(InvoiceRequest request)
        {
            try
            {
                // Only the first matching row is handled; with no number or ETTN given, that is
                // the first document in the date range.
                var row = Documents(request).FirstOrDefault();
                if (row == null)
                    return false;
                // Onaylandı is compared exactly; any other status takes the delete path, which
                // sends the whole row back to the portal.
                if ((string)row["onayDurumu"] == "Onaylandı")
                    Run("EARSIV_PORTAL_IPTAL_TALEBI_OLUSTUR", "RG_TASLAKLAR", new { ettn = (string)row["ettn"], onayDurumu = (string)row["onayDurumu"], belgeTuru = (string)row["belgeTuru"], talepAciklama = "İptal" });
                else
                    Run("EARSIV_PORTAL_FATURA_SIL", "RG_TASLAKLAR", new { silinecekler = new[] { row }, aciklama = "İptal" });
                return true;
            }
            catch (Exception e)
            {
                // The error goes to the send-related FormValues fields for the screens.
                FormValues.sendInvoiceEnter = "Hata";
                FormValues.ifHaveError = e;
                return false;
            }
        }

        public string GetInvoiceHtml(string ettn)
        {
            // Always asks for the Onaylanmadı view, and portal errors are thrown to the caller.
            return Html(ettn, "Onaylanmadı");
        }
    }
}
