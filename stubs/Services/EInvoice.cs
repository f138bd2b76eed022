// Stands in for what the e-invoice portals (EDM, Hızlı, GİB e-Arşiv) share: GİB's register of e-invoice users,
// the portal accounts, the invoices sent through any portal (each one outgoing for its sender, incoming for an
// e-invoice receiver) and their HTML and PDF views. Admin: POST /admin/account (portal,user,password,vkn,title[,alias]),
// POST /admin/register (vkn,alias,title), GET /admin/invoices.
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

class Account { public string Portal, User, Password, Vkn, Title; }

class GibUser { public string Vkn, Alias, Title; }

class Line { public string Name, Unit; public decimal Quantity, Price, Amount, VatRate, Vat; }

class Invoice
{
    public string Id, Uuid, Profile, Type = "SATIS", SenderVkn, SenderName, ReceiverVkn, ReceiverAlias, ReceiverName, Status, Currency = "TRY", Note, Answer, Portal, TaxRates;
    public bool EArchive;
    public DateTime IssueDate, Created = DateTime.Now;
    public decimal LineTotal, Tax, Payable;
    public List<Line> Lines = new();
    public byte[] Xml;

    public string SendType => EArchive ? (string.IsNullOrEmpty(ReceiverAlias) ? "KAGIT" : "ELEKTRONIK") : "";
}

static class Store
{
    /// <summary>
    /// Accounts, GİB's register and every invoice live only in these in-memory lists. They start
    /// empty on each run and are lost when it ends. A VKN counts as an e-invoice user only once it
    /// is added through /admin/register or /admin/account. The real portals, by contrast, keep
    /// their data and answer from GİB's full register.
    /// </summary>
    public static readonly object Gate = new();
    public static readonly List<Account> Accounts = new();
    public static readonly List<GibUser> Register = new();
    public static readonly List<Invoice> Invoices = new();
    static readonly CultureInfo tr = new("tr-TR");

    public static void Map(WebApplication app)
    {
        app.MapPost("/admin/account", (HttpRequest r) =>
        {
            var f = r.Form;
            lock (Gate)
            {
                Accounts.RemoveAll(a => a.Portal == f["portal"] && a.User == f["user"]);
                Accounts.Add(new Account { Portal = f["portal"], User = f["user"], Password = f["password"], Vkn = f["vkn"], Title = f["title"] });
                if (!string.IsNullOrEmpty(f["alias"]))
                    AddUser(f["vkn"], f["alias"], f["title"]);
            }
            return Results.Ok();
        });
        app.MapPost("/admin/register", (HttpRequest r) => { lock (Gate) AddUser(r.Form["vkn"], r.Form["alias"], r.Form["title"]); return Results.Ok(); });
        app.MapGet("/admin/invoices", () =>
        {
            lock (Gate)
                return Results.Json(Invoices.Select(i => new { i.Portal, i.Id, i.Uuid, i.Profile, i.EArchive, i.SenderVkn, i.ReceiverVkn, i.ReceiverAlias, i.ReceiverName, i.Status, i.Answer, i.Payable, i.IssueDate, Lines = i.Lines.Count, i.TaxRates }).ToList());
        });
    }

    static void AddUser(string vkn, string alias, string title)
    {
        if (!Register.Any(u => u.Vkn == vkn && u.Alias == alias))
            Register.Add(new GibUser { Vkn = vkn, Alias = alias, Title = title });
    }

    public static Account Login(string portal, string user, string password) =>
        Accounts.FirstOrDefault(a => a.Portal == portal && a.User == user && a.Password == password);

    public static bool IsUser(string vkn, string alias = null) => Register.Any(u => u.Vkn == vkn && (alias == null || u.Alias == alias));

    /// <summary>What a portal user sees: OUT what this account sent through its portal, IN the e-invoices sent to its VKN.</summary>
    public static IEnumerable<Invoice> Visible(Account user, string direction) => Invoices.Where(i =>
        direction != "IN" && i.Portal == user.Portal && i.SenderVkn == user.Vkn || direction != "OUT" && !i.EArchive && i.ReceiverVkn == user.Vkn);

    /// <summary>Checks a new invoice as GİB would and stores it; returns the reason it is refused, or null.</summary>
    public static string Add(Invoice inv)
    {
        if (!Regex.IsMatch(inv.Id ?? "", @"^[A-Z0-9]{3}\d{13}$"))
            return $"Fatura numarası '{inv.Id}' geçersiz: 3 karakter seri, 4 hane yıl ve 9 hane sıra numarası olmalı.";
        if (!Guid.TryParse(inv.Uuid, out _))
            return $"ETTN '{inv.Uuid}' geçerli bir UUID değil.";
        if (!Regex.IsMatch(inv.ReceiverVkn ?? "", @"^(\d{10}|\d{11})$"))
            return $"Alıcı VKN/TCKN '{inv.ReceiverVkn}' geçersiz.";
        if (inv.Lines.Count == 0)
            return "Faturada mal/hizmet satırı yok.";
        if (Invoices.Any(i => i.Uuid.Equals(inv.Uuid, StringComparison.OrdinalIgnoreCase)))
            return $"{inv.Uuid} ETTN'li fatura daha önce gönderilmiş.";
        if (Invoices.Any(i => i.SenderVkn == inv.SenderVkn && i.Id == inv.Id && !i.Status.Contains("DELETED")))
            return $"{inv.Id} numaralı fatura daha önce gönderilmiş.";
        if (inv.EArchive && IsUser(inv.ReceiverVkn))
            return $"{inv.ReceiverVkn} e-Fatura kullanıcısıdır; e-Arşiv fatura düzenlenemez.";
        if (!inv.EArchive && !IsUser(inv.ReceiverVkn, inv.ReceiverAlias))
            return $"Alıcı {inv.ReceiverVkn} ({inv.ReceiverAlias}) e-Fatura kullanıcısı değil.";
        inv.Status ??= inv.Profile == "TICARIFATURA" ? "WAIT_APPLICATION_RESPONSE" : "SUCCEED";
        Invoices.Add(inv);
        return null;
    }

    /// <summary>An answer of the receiver (KABUL/RED) to a commercial invoice; returns the reason it is refused, or null.</summary>
    public static string Answer(Invoice inv, string answer, string description)
    {
        if (inv.Profile != "TICARIFATURA")
            return $"{inv.Id} {inv.Profile} senaryosunda; yalnızca ticari faturaya yanıt verilir.";
        if (inv.Status != "WAIT_APPLICATION_RESPONSE")
            return $"{inv.Id} numaralı faturaya daha önce yanıt verilmiş ({inv.Status}).";
        if (answer != "KABUL" && answer != "RED")
            return $"Geçersiz yanıt: {answer}";
        inv.Status = answer == "KABUL" ? "ACCEPTED" : "REJECTED";
        inv.Answer = description;
        return null;
    }

    /// <summary>Cancelling is for e-archive invoices only; returns the reason it is refused, or null.</summary>
    public static string Cancel(Invoice inv, string reason)
    {
        if (!inv.EArchive)
            return $"{inv.Id} bir e-Fatura; e-Fatura iptal edilemez, alıcı tarafından reddedilmelidir.";
        if (inv.Status == "CANCELLED")
            return $"{inv.Id} numaralı fatura zaten iptal edilmiş.";
        inv.Status = "CANCELLED";
        inv.Answer = reason;
        return null;
    }

    /// <summary>The invoice read from UBL-TR XML, as the EDM portal receives it.</summary>
    public static Invoice FromUbl(byte[] xml)
    {
        var root = XDocument.Parse(Encoding.UTF8.GetString(xml).TrimStart('\uFEFF')).Root;
        XElement party(string name) => root.El(name).El("Party");
        string id(XElement p) => p.All("PartyIdentification").Select(x => x.El("ID")).FirstOrDefault(x => (string)x.Attribute("schemeID") is "VKN" or "TCKN")?.Value;
        string name(XElement p) => p.El("PartyName").Val("Name") is { Length: > 0 } n && n.Trim().Length > 0 ? n.Trim() : (p.Val("FirstName") + " " + p.Val("FamilyName")).Trim();
        var total = root.El("LegalMonetaryTotal");
        var inv = new Invoice
        {
            Id = root.El("ID")?.Value, Uuid = root.El("UUID")?.Value, Profile = root.El("ProfileID")?.Value, Type = root.El("InvoiceTypeCode")?.Value,
            IssueDate = DateTime.TryParse(root.El("IssueDate")?.Value, CultureInfo.InvariantCulture, out var d) ? d : DateTime.Today,
            Currency = root.El("DocumentCurrencyCode")?.Value ?? "TRY", Note = string.Join(" ", root.All("Note").Select(n => n.Value)),
            SenderVkn = id(party("AccountingSupplierParty")), SenderName = name(party("AccountingSupplierParty")),
            ReceiverVkn = id(party("AccountingCustomerParty")), ReceiverName = name(party("AccountingCustomerParty")),
            LineTotal = Soap.Num(total.Val("LineExtensionAmount")), Payable = Soap.Num(total.Val("PayableAmount")),
            Tax = root.All("TaxTotal").Sum(t => Soap.Num(t.El("TaxAmount")?.Value)), Xml = xml,
            // The document's tax breakdown as "percent:taxable:tax" per subtotal, as the portal's view lists it.
            TaxRates = string.Join(" ", root.All("TaxTotal").SelectMany(t => t.All("TaxSubtotal")).Select(t => $"{t.Val("Percent")}:{t.Val("TaxableAmount")}:{t.Val("TaxAmount")}"))
        };
        inv.EArchive = inv.Profile == "EARSIVFATURA";
        foreach (var l in root.All("InvoiceLine"))
            inv.Lines.Add(new Line
            {
                Name = l.El("Item").Val("Name"), Quantity = Soap.Num(l.El("InvoicedQuantity")?.Value), Unit = (string)l.El("InvoicedQuantity")?.Attribute("unitCode"),
                Price = Soap.Num(l.El("Price").Val("PriceAmount")), Amount = Soap.Num(l.El("LineExtensionAmount")?.Value),
                VatRate = Soap.Num(l.El("TaxTotal").Val("Percent")), Vat = Soap.Num(l.El("TaxTotal").El("TaxAmount")?.Value)
            });
        return inv;
    }

    static List<string> Text(Invoice i)
    {
        string m(decimal v) => v.ToString("N2", tr);
        var t = new List<string>
        {
            i.EArchive ? "e-ARŞİV FATURA" : "e-FATURA",
            $"Fatura No: {i.Id}   Tarih: {i.IssueDate:dd.MM.yyyy}   Senaryo: {i.Profile}   Tip: {i.Type}",
            $"ETTN: {i.Uuid}",
            $"Satıcı: {i.SenderName}   VKN/TCKN: {i.SenderVkn}",
            $"Alıcı: {i.ReceiverName}   VKN/TCKN: {i.ReceiverVkn}",
            "",
            $"{"Mal/Hizmet",-28} {"Miktar",10} {"Birim Fiyat",12} {"KDV%",5} {"KDV",10} {"Tutar",12}"
        };
        t.AddRange(i.Lines.Select(l => $"{Cut(l.Name, 28),-28} {l.Quantity.ToString("0.###", tr) + " " + l.Unit,10} {m(l.Price),12} {l.VatRate.ToString("0.##", tr),5} {m(l.Vat),10} {m(l.Amount),12}"));
        t.AddRange(["", $"Mal/Hizmet Toplam Tutarı: {m(i.LineTotal)} {i.Currency}", $"Hesaplanan KDV: {m(i.Tax)} {i.Currency}",
            $"Ödenecek Tutar: {m(i.Payable)} {i.Currency}", $"Not: {i.Note}", $"Durum: {i.Status}"]);
        return t;
    }

    static string Cut(string s, int n) => (s ?? "").Length > n ? s[..n] : s ?? "";

    public static string Html(Invoice i)
    {
        var t = Text(i).Select(WebUtility.HtmlEncode).ToList();
        return $"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(i.Id)}</title></head><body><h2>{t[0]}</h2>"
            + string.Concat(t.Skip(1).Select(l => l.Length == 0 ? "<br>" : $"<pre>{l}</pre>")) + "</body></html>";
    }

    /// <summary>A plain PDF of the invoice's text in Courier (Windows-1254 glyphs, so Turkish letters show).</summary>
    public static byte[] Pdf(Invoice i)
    {
        var enc = Encoding.GetEncoding(1254);
        var pages = Text(i).Chunk(60).ToList();
        var objs = new List<string>
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            $"<< /Type /Pages /Kids [{string.Join(" ", pages.Select((_, n) => $"{4 + 2 * n} 0 R"))}] /Count {pages.Count} >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding << /Type /Encoding /BaseEncoding /WinAnsiEncoding "
                + "/Differences [208 /Gbreve 221 /Idotaccent 222 /Scedilla 240 /gbreve 253 /dotlessi 254 /scedilla] >> >>"
        };
        foreach (var page in pages)
        {
            string body = "BT /F1 9 Tf 12 TL 36 806 Td " + string.Concat(page.Select(l => "(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T* ")) + "ET";
            objs.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {objs.Count + 2} 0 R >>");
            objs.Add($"<< /Length {enc.GetByteCount(body)} >>\nstream\n{body}\nendstream");
        }
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int n = 0; n < objs.Count; n++)
        {
            offsets.Add(enc.GetByteCount(pdf.ToString()));
            pdf.Append($"{n + 1} 0 obj\n{objs[n]}\nendobj\n");
        }
        int xref = enc.GetByteCount(pdf.ToString());
        pdf.Append($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n").Append(string.Concat(offsets.Select(o => $"{o:D10} 00000 n \n")));
        pdf.Append($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return enc.GetBytes(pdf.ToString());
    }

    /// <summary>The invoice in the requested form: PDF, HTML or its XML.</summary>
    public static byte[] Content(Invoice i, string type) => type?.ToUpperInvariant() switch
    {
        "PDF" => Pdf(i),
        "HTML" => Encoding.UTF8.GetBytes(Html(i)),
        _ => i.Xml
    };
}
