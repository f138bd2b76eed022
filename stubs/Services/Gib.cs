// Stands in for GİB's e-Arşiv portal at /gib: /earsiv-services/assos-login (login, anologin, logout) and
// /earsiv-services/dispatch with the commands the GİB provider sends (create, list, get, show, delete a draft,
// cancel request). Invoices are drafts ("Onaylanmadı") until signed; they live in the shared Store.
using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

static class Gib
{
    static readonly Dictionary<string, Account> tokens = new();
    static readonly CultureInfo tr = new("tr-TR");

    public static void Map(WebApplication app)
    {
        app.MapPost("/gib/earsiv-services/assos-login", (HttpRequest r) =>
        {
            var f = r.Form;
            lock (Store.Gate)
            {
                if (f["assoscmd"] == "logout")
                    return Results.Json(new { data = new { logout = tokens.Remove(f["token"]) ? "1" : "0" } });
                var user = Store.Login("gib", f["userid"], f["sifre"]);
                if (user == null)
                    return Error("Kullanıcı adı veya şifre hatalı.");
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = user;
                return Results.Json(new { token, redirectUrl = "index.jsp?token=" + token });
            }
        });
        app.MapPost("/gib/earsiv-services/dispatch", (HttpRequest r) =>
        {
            var f = r.Form;
            lock (Store.Gate)
            {
                // Tokens stay valid until logout. The portal's sessions time out, but this stub
                // never expires a token, even though its error message speaks of a timeout.
                if (!tokens.TryGetValue(f["token"].ToString(), out var user))
                    return Error("Oturum zamanaşımına uğradı, yeniden giriş yapınız.");
                var jp = JsonNode.Parse(f["jp"].ToString() is { Length: > 0 } s ? s : "{}");
                try
                {
                    return Results.Json(new { data = Dispatch(f["cmd"], jp, user), metadata = new { optime = DateTime.Now.ToString("yyyyMMddHHmmss") } });
                }
                catch (GibError e)
                {
                    return Error(e.Message);
                }
            }
        });
    }

    class GibError(string message) : Exception(message);

    static IResult Error(string text) => Results.Json(new { error = "1", messages = new[] { new { type = "4", text } } });

    static string Str(JsonNode n) => n == null ? null : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();

    static DateTime Date(JsonNode n) => DateTime.TryParseExact(Str(n), "dd/MM/yyyy", tr, DateTimeStyles.None, out var d) ? d : throw new GibError($"Tarih '{Str(n)}' gg/aa/yyyy biçiminde değil.");

    static string State(Invoice i) => i.Status switch { "DRAFT" => "Onaylanmadı", "DELETED" => "Silinmiş", _ => "Onaylandı" };

    static Invoice Find(Account user, JsonNode jp) => Store.Visible(user, "OUT").FirstOrDefault(i => i.Uuid == Str(jp["ettn"]) && i.Status != "DELETED")
        ?? throw new GibError($"{Str(jp["ettn"])} ETTN'li belge bulunamadı.");

    static object Dispatch(string cmd, JsonNode jp, Account user)
    {
        switch (cmd)
        {
            case "EARSIV_PORTAL_FATURA_OLUSTUR":
                string vkn = Str(jp["vknTckn"]);
                var inv = new Invoice
                {
                    Portal = "gib", EArchive = true, Profile = "EARSIVFATURA", Status = "DRAFT", Type = Str(jp["faturaTipi"]) ?? "SATIS", Uuid = Str(jp["faturaUuid"]),
                    Id = Str(jp["belgeNumarasi"]) is { Length: > 0 } no ? no : "GIB" + DateTime.Now.Year + (Store.Invoices.Count(i => i.Portal == "gib" && i.SenderVkn == user.Vkn) + 1).ToString("D9"),
                    IssueDate = Date(jp["faturaTarihi"]), Currency = Str(jp["paraBirimi"]) ?? "TRY", Note = Str(jp["not"]), SenderVkn = user.Vkn, SenderName = user.Title,
                    ReceiverVkn = vkn, ReceiverAlias = Str(jp["eposta"]),
                    ReceiverName = vkn?.Length == 11 ? (Str(jp["aliciAdi"]) + " " + Str(jp["aliciSoyadi"])).Trim() : Str(jp["aliciUnvan"]),
                    LineTotal = Soap.Num(Str(jp["matrah"])), Tax = Soap.Num(Str(jp["hesaplanankdv"])), Payable = Soap.Num(Str(jp["odenecekTutar"]))
                };
                foreach (var l in jp["malHizmetTable"]?.AsArray() ?? [])
                    inv.Lines.Add(new Line
                    {
                        Name = Str(l["malHizmet"]), Unit = Str(l["birim"]), Quantity = Soap.Num(Str(l["miktar"])), Price = Soap.Num(Str(l["birimFiyat"])),
                        Amount = Soap.Num(Str(l["malHizmetTutari"])), VatRate = Soap.Num(Str(l["kdvOrani"])), Vat = Soap.Num(Str(l["kdvTutari"]))
                    });
                inv.Xml = Encoding.UTF8.GetBytes(jp.ToJsonString());
                if (vkn?.Length == 10 && string.IsNullOrWhiteSpace(Str(jp["aliciUnvan"])) || vkn?.Length == 11 && string.IsNullOrWhiteSpace(Str(jp["aliciAdi"])))
                    throw new GibError("Alıcı unvanı ya da adı soyadı girilmelidir.");
                if (Store.Add(inv) is { } error)
                    throw new GibError(error);
                return "Faturanız başarıyla oluşturulmuştur. Düzenlenen Belgeler menüsünden faturanıza ulaşabilirsiniz.";
            case "EARSIV_PORTAL_TASLAKLARI_GETIR":
                DateTime start = Date(jp["baslangic"]), end = Date(jp["bitis"]);
                return Store.Visible(user, "OUT").Where(i => i.Status != "DELETED" && i.IssueDate >= start && i.IssueDate <= end).Select(i => new
                {
                    belgeNumarasi = i.Id, aliciVknTckn = i.ReceiverVkn, aliciUnvanAdSoyad = i.ReceiverName, belgeTarihi = i.IssueDate.ToString("dd-MM-yyyy"),
                    belgeTuru = "FATURA", onayDurumu = State(i), ettn = i.Uuid, talepDurum = i.Status == "CANCEL_REQUESTED" ? "İptal talebi var" : ""
                }).ToList();
            case "EARSIV_PORTAL_FATURA_GETIR":
                return JsonNode.Parse(Find(user, jp).Xml);
            case "EARSIV_PORTAL_FATURA_GOSTER":
                return Store.Html(Find(user, jp));
            case "EARSIV_PORTAL_FATURA_SIL":
                var drafts = (jp["silinecekler"]?.AsArray() ?? []).Select(n => Find(user, n)).ToList();
                if (drafts.Count == 0 || drafts.Any(i => i.Status != "DRAFT"))
                    throw new GibError("Yalnızca onaylanmamış taslaklar silinebilir.");
                drafts.ForEach(i => { i.Status = "DELETED"; i.Answer = Str(jp["aciklama"]); });
                return $"{drafts.Count} adet fatura başarıyla silindi.";
            case "EARSIV_PORTAL_IPTAL_TALEBI_OLUSTUR":
                inv = Find(user, jp);
                if (inv.Status != "SUCCEED")
                    throw new GibError("İptal talebi yalnızca onaylanmış belge için oluşturulabilir.");
                inv.Status = "CANCEL_REQUESTED";
                inv.Answer = Str(jp["talepAciklama"]);
                return "İptal talebiniz başarıyla oluşturulmuştur.";
        }
        throw new GibError("Tanımsız komut: " + cmd);
    }
}
