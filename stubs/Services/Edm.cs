// Stands in for the EDM Bilişim e-invoice/e-archive SOAP service (EFaturaEDM.svc) at /edm: Login, CheckUser,
// GetUserList, SendInvoice, GetInvoice, SendInvoiceResponseWithServerSign, CancelInvoice, on the shared Store.
using System.Xml.Linq;

static class Edm
{
    static readonly XNamespace ns = "http://tempuri.org/";
    static readonly Dictionary<string, Account> sessions = new();

    public static void Map(WebApplication app) => app.MapPost("/edm", async (HttpRequest r) =>
    {
        var req = await Soap.Body(r);
        string op = req.Name.LocalName.Replace("Request", "");
        lock (Store.Gate)
        {
            try
            {
                if (op == "Login")
                {
                    var account = Store.Login("edm", req.El("USER_NAME")?.Value, req.El("PASSWORD")?.Value) ?? throw new EdmError("Kullanıcı adı veya şifre hatalı.");
                    string id = Guid.NewGuid().ToString("N");
                    sessions[id] = account;
                    return Reply(op, new XElement(ns + "SESSION_ID", id));
                }
                if (!sessions.TryGetValue(req.El("REQUEST_HEADER").Val("SESSION_ID") ?? "", out var user))
                    throw new EdmError("Oturum geçersiz veya süresi dolmuş; yeniden giriş yapın.");
                return op switch
                {
                    "CheckUser" => Reply(op, Store.Register.Where(u => u.Vkn == req.El("USER").Val("IDENTIFIER")).Select(u => GibUser("USER", u))),
                    "GetUserList" => Reply(op, Store.Register.Select(u => GibUser("Item", u))),
                    "SendInvoice" => SendInvoice(req, user),
                    "GetInvoice" => GetInvoice(req, user),
                    "SendInvoiceResponseWithServerSign" => Each(req, user, true, i => Store.Answer(i, req.El("STATUS")?.Value, string.Join(" ", req.All("DESCRIPTION").Select(d => d.Value)))),
                    "CancelInvoice" => Each(req, user, false, i => Store.Cancel(i, "İptal")),
                    _ => Soap.Fault("Desteklenmeyen işlem: " + op)
                };
            }
            catch (EdmError e)
            {
                return Soap.Fault(e.Message);
            }
        }
    });

    class EdmError(string message) : Exception(message);

    static IResult Reply(string op, params object[] content) => Soap.Reply(new XElement(ns + (op + "Response"), content));

    static XElement GibUser(string name, GibUser u) => new(ns + name, new XElement(ns + "IDENTIFIER", u.Vkn), new XElement(ns + "ALIAS", u.Alias), new XElement(ns + "TITLE", u.Title), new XElement(ns + "UNIT", "PK"));

    static IResult SendInvoice(XElement req, Account user)
    {
        var receiver = req.El("RECEIVER");
        var list = new List<Invoice>();
        foreach (var x in req.All("INVOICE"))
        {
            var h = x.El("HEADER");
            Invoice inv;
            try { inv = Store.FromUbl(Convert.FromBase64String(x.El("CONTENT")?.Value ?? "")); }
            catch (Exception e) { throw new EdmError("Fatura içeriği UBL-TR olarak okunamadı: " + e.Message); }
            if (inv.Id != (string)x.Attribute("ID") || !string.Equals(inv.Uuid, (string)x.Attribute("UUID"), StringComparison.OrdinalIgnoreCase))
                throw new EdmError($"INVOICE ID/UUID ({x.Attribute("ID")}/{x.Attribute("UUID")}) içerikteki ile aynı değil ({inv.Id}/{inv.Uuid}).");
            if (inv.SenderVkn != user.Vkn || (h.Val("SENDER") is { } s && s != user.Vkn))
                throw new EdmError($"Gönderici VKN ({inv.SenderVkn}) oturum sahibinin VKN'si ({user.Vkn}) değil.");
            if (h.Val("EARCHIVE") is { } ea && bool.Parse(ea) != inv.EArchive)
                throw new EdmError($"EARCHIVE={ea} ile fatura senaryosu ({inv.Profile}) uyuşmuyor.");
            if (inv.ReceiverVkn != ((string)receiver?.Attribute("vkn") ?? h.Val("RECEIVER")))
                throw new EdmError($"RECEIVER VKN içerikteki alıcı VKN'si ({inv.ReceiverVkn}) değil.");
            inv.ReceiverAlias = (string)receiver?.Attribute("alias") ?? h.Val("TO");
            inv.Portal = "edm";
            list.Add(inv);
        }
        if (list.Count == 0)
            throw new EdmError("Gönderilecek fatura yok.");
        foreach (var inv in list)
            if (Store.Add(inv) is { } error)
                throw new EdmError(error);
        return Reply("SendInvoice", new XElement(ns + "REQUEST_RETURN", "0"));
    }

    static IResult GetInvoice(XElement req, Account user)
    {
        var key = req.El("INVOICE_SEARCH_KEY");
        string id = key.El("ID")?.Value, uuid = key.El("UUID")?.Value, direction = key.El("DIRECTION")?.Value;
        var found = Store.Visible(user, direction).Where(i => string.IsNullOrEmpty(id) || i.Id == id).Where(i => string.IsNullOrEmpty(uuid) || i.Uuid.Equals(uuid, StringComparison.OrdinalIgnoreCase));
        if (DateTime.TryParse(key.El("CR_START_DATE")?.Value, out var start))
            found = found.Where(i => i.Created >= start.Date);
        if (DateTime.TryParse(key.El("CR_END_DATE")?.Value, out var end))
            found = found.Where(i => i.Created < end.Date.AddDays(1));
        if (int.TryParse(key.El("LIMIT")?.Value, out int limit))
            found = found.Take(limit);
        bool content = req.El("HEADER_ONLY")?.Value == "N";
        string type = req.El("INVOICE_CONTENT_TYPE")?.Value ?? "XML";
        return Reply("GetInvoice", found.ToList().Select(i => new XElement(ns + "INVOICE", new XAttribute("ID", i.Id), new XAttribute("UUID", i.Uuid),
            new XElement(ns + "HEADER",
                new XElement(ns + "SENDER", i.SenderVkn), new XElement(ns + "RECEIVER", i.ReceiverVkn), new XElement(ns + "SUPPLIER", i.SenderName),
                new XElement(ns + "CUSTOMER", i.ReceiverName), new XElement(ns + "PAYABLE_AMOUNT", i.Payable), new XElement(ns + "FROM", Store.Register.FirstOrDefault(u => u.Vkn == i.SenderVkn)?.Alias),
                new XElement(ns + "TO", i.ReceiverAlias), new XElement(ns + "STATUS", i.Status), new XElement(ns + "CDATE", i.Created),
                new XElement(ns + "INVOICE_TYPE", i.Type), new XElement(ns + "INVOICE_SEND_TYPE", i.SendType), new XElement(ns + "ERP_STATUS", ""),
                new XElement(ns + "EARCHIVE", i.EArchive)),
            content ? new XElement(ns + "CONTENT", Convert.ToBase64String(Store.Content(i, type))) : null)));
    }

    /// <summary>Applies an answer (incoming invoices) or a cancel (outgoing ones) to each INVOICE named by ID or UUID.</summary>
    static IResult Each(XElement req, Account user, bool incoming, Func<Invoice, string> action)
    {
        var targets = new List<Invoice>();
        foreach (var x in req.All("INVOICE"))
        {
            string id = (string)x.Attribute("ID"), uuid = (string)x.Attribute("UUID");
            if (string.IsNullOrEmpty(id) && string.IsNullOrEmpty(uuid))
                throw new EdmError("INVOICE için ID ya da UUID belirtilmeli.");
            var found = Store.Visible(user, incoming ? "IN" : "OUT").Where(i => (string.IsNullOrEmpty(uuid) || i.Uuid.Equals(uuid, StringComparison.OrdinalIgnoreCase)) && (string.IsNullOrEmpty(id) || i.Id == id)).ToList();
            if (found.Count != 1)
                throw new EdmError(found.Count == 0 ? $"{id ?? uuid} numaralı {(incoming ? "gelen" : "giden")} fatura bulunamadı." : $"{id} numarasıyla birden fazla fatura var; UUID ile belirtin.");
            targets.Add(found[0]);
        }
        if (targets.Count == 0)
            throw new EdmError("İşlem yapılacak fatura belirtilmedi.");
        foreach (var i in targets)
            if (action(i) is { } error)
                throw new EdmError(error);
        return Reply(req.Name.LocalName.Replace("Request", ""), new XElement(ns + "REQUEST_RETURN", "0"));
    }
}
