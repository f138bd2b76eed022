// Stands in for the Hızlı Bilişim e-invoice/e-archive SOAP service (IHizliService) at /hizli: GetGibUserList,
// SendInvoiceModel, GetDocumentFile, SendApplicationResponse, CancelEArsivInvoice, GetLastInvoiceIdAndDate,
// GetDocumentList; the account comes in the HTTP headers username/password. Works on the shared Store.
using System.Globalization;
using System.Text;
using System.Xml.Linq;

static class Hizli
{
    static readonly XNamespace t = "http://tempuri.org/", a = "http://schemas.datacontract.org/2004/07/HizliWebApp.Services";

    public static void Map(WebApplication app) => app.MapPost("/hizli", async (HttpRequest r) =>
    {
        var req = await Soap.Body(r);
        string op = req.Name.LocalName;
        lock (Store.Gate)
        {
            var user = Store.Login("hizli", r.Headers["username"], r.Headers["password"]);
            if (user == null)
                return Soap.Fault("Kullanıcı adı veya şifre hatalı.");
            Invoice byUuid(string direction) => Store.Visible(user, direction).FirstOrDefault(i => i.Uuid.Equals(req.Val("UUID") ?? "", StringComparison.OrdinalIgnoreCase));
            switch (op)
            {
                case "GetGibUserList":
                    // Only the in-memory register filled through the admin endpoints is searched,
                    // so any VKN not added there is reported as not an e-invoice user. The real
                    // service answers from GİB's register.
                    var users = Store.Register.Where(u => u.Vkn == req.Val("Identifier")).ToList();
                    return Reply(op, Result(users.Count > 0, users.Count > 0 ? "" : $"{req.Val("Identifier")} e-Fatura kullanıcısı değildir."),
                        new XElement(a + "gibUserLists", users.Select(u => new XElement(a + "GibUser", new XElement(a + "Alias", u.Alias), new XElement(a + "Identifier", u.Vkn), new XElement(a + "Title", u.Title)))));
                case "SendInvoiceModel":
                    return Reply(op, req.El("InputInvoices").Elements().Select(x => new XElement(a + "OutputInvoiceModel", Send(x, user))));
                case "GetDocumentFile":
                    var doc = byUuid(null);
                    return Reply(op, doc == null ? null : new XElement(a + "DocumentFile", Convert.ToBase64String(Store.Content(doc, req.Val("Type")))), new XElement(a + "IsSucceeded", doc != null));
                case "SendApplicationResponse":
                    var docs = req.El("Response").El("Documents").Elements().Select(d => d.Val("UUID")).ToList();
                    var answers = docs.Select(u => Store.Visible(user, "IN").FirstOrDefault(i => i.Uuid.Equals(u ?? "", StringComparison.OrdinalIgnoreCase))).ToList();
                    string error = docs.Count == 0 || docs.Any(string.IsNullOrEmpty) ? "Yanıt verilecek belgenin UUID'si belirtilmedi."
                        : answers.Contains(null) ? "Yanıt verilecek gelen fatura bulunamadı."
                        : answers.Select(i => Store.Answer(i, req.Val("ResponseCode"), req.Val("ResponseDescription"))).FirstOrDefault(e => e != null);
                    return Reply(op, Result(error == null, error ?? "Uygulama yanıtı gönderildi."));
                case "CancelEArsivInvoice":
                    var inv = byUuid("OUT");
                    error = inv == null ? $"{req.Val("UUID")} ETTN'li fatura bulunamadı." : Store.Cancel(inv, req.Val("CancelReason"));
                    return Reply(op, Result(error == null, error ?? "Fatura iptal edildi."));
                case "GetLastInvoiceIdAndDate":
                    var last = Store.Visible(user, "OUT").Where(i => i.EArchive == (req.Val("AppType") == "3") && i.Id.StartsWith(req.Val("Serial") ?? "")).MaxBy(i => i.Id);
                    return Reply(op, new XElement(a + "InvoiceId", last?.Id), new XElement(a + "IssueDate", last?.IssueDate.ToString("yyyy-MM-dd")));
                case "GetDocumentList":
                    // AppType 1 is the sent e-invoices, 2 the received ones, 3 the e-archive invoices.
                    DateTime start = DateTime.Parse(req.Val("StartDate")), end = DateTime.Parse(req.Val("EndDate"));
                    string appType = req.Val("AppType");
                    var list = Store.Visible(user, appType == "2" ? "IN" : "OUT").Where(i => (appType == "2" || i.EArchive == (appType == "3")) && (req.Val("DateType") == "IssueDate" ? i.IssueDate : i.Created) is var d && d >= start.Date && d < end.Date.AddDays(1)).ToList();
                    return Reply(op, new XElement(a + "Message", $"{list.Count} belge bulundu."), new XElement(a + "documents", list.Select(i => new XElement(a + "DocumentModel",
                        new XElement(a + "DocumentId", i.Id), new XElement(a + "DocumentStatus", i.Status), new XElement(a + "IssueDate", i.IssueDate), new XElement(a + "PayableAmount", i.Payable), new XElement(a + "ProfileId", i.Profile),
                        new XElement(a + "SourceIdentifier", i.SenderVkn), new XElement(a + "SourceTitle", i.SenderName), new XElement(a + "TargetIdentifier", i.ReceiverVkn), new XElement(a + "TargetTitle", i.ReceiverName), new XElement(a + "UUID", i.Uuid)))));
            }
            return Soap.Fault("Desteklenmeyen işlem: " + op);
        }
    });

    static IResult Reply(string op, params object[] content) => Soap.Reply(new XElement(t + (op + "Response"), new XElement(t + (op + "Result"), new XAttribute(XNamespace.Xmlns + "a", a), content)));

    static object[] Result(bool ok, string message) => [new XElement(a + "IsSucceeded", ok), new XElement(a + "Message", message)];

    /// <summary>One InputInvoiceModel: checked and stored; the result says why it was refused.</summary>
    static object[] Send(XElement x, Account user)
    {
        var m = x.El("InvoiceModel");
        var h = m.El("invoiceheader");
        var inv = new Invoice
        {
            Portal = "hizli", Id = h.Val("Invoice_ID"), Uuid = h.Val("UUID"), Profile = h.Val("ProfileID"), Type = h.Val("InvoiceTypeCode"),
            IssueDate = DateTime.TryParse(h.Val("IssueDate"), new CultureInfo("tr-TR"), DateTimeStyles.None, out var d) ? d : DateTime.Today,
            Currency = h.Val("DocumentCurrencyCode") ?? "TRY", Note = h.Val("Note"), SenderVkn = m.El("supplier").Val("IdentificationID"), SenderName = m.El("supplier").Val("PartyName"),
            ReceiverVkn = x.Val("DestinationIdentifier"), ReceiverAlias = x.Val("DestinationUrn"), ReceiverName = m.El("customer").Val("PartyName")?.Trim(),
            EArchive = x.Val("AppType") == "3", Payable = Soap.Num(h.Val("PayableAmount")), Xml = Encoding.UTF8.GetBytes(m.ToString())
        };
        foreach (var l in m.El("invoiceLines").All("InvoiceLine"))
        {
            var line = new Line { Name = l.Val("Item_Name"), Unit = l.Val("Quantity_Unit_User"), Quantity = Soap.Num(l.Val("Quantity_Amount")), Price = Soap.Num(l.Val("Price_Amount")), VatRate = Soap.Num(l.Val("Tax_Perc")), Vat = Soap.Num(l.Val("Tax_Amnt")) };
            line.Amount = Math.Round(line.Quantity * line.Price - Soap.Num(l.Val("Allowance_Amount")), 2);
            inv.Lines.Add(line);
        }
        inv.LineTotal = inv.Lines.Sum(l => l.Amount);
        inv.Tax = inv.Lines.Sum(l => l.Vat);
        string error = inv.SenderVkn != user.Vkn ? $"Gönderici VKN ({inv.SenderVkn}) hesabın VKN'si ({user.Vkn}) değil."
            : inv.EArchive != (inv.Profile == "EARSIVFATURA") ? $"AppType {x.Val("AppType")} ile senaryo ({inv.Profile}) uyuşmuyor."
            : m.El("customer").Val("IdentificationID") != inv.ReceiverVkn ? "DestinationIdentifier alıcının VKN/TCKN'si değil."
            : Soap.Num(h.Val("TaxInclusiveAmount")) != inv.Payable ? $"Vergiler dahil tutar ({h.Val("TaxInclusiveAmount")}) ödenecek tutara ({inv.Payable}) eşit değil."
            : Store.Add(inv);
        return Result(error == null, error ?? $"{inv.Id} numaralı belge gönderildi.");
    }
}
