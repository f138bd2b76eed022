// Stands in for the Paycell payment API (POS terminal sales, REST/JSON) at /paycell/v1/: auth (api_key,
// secret_key, merchant_id → access_token), orders, payment/{code}/start, payment/{code}/result, DELETE orders/{code}.
// The terminal's card pays while the merchant's card limit lasts, else the payment is refused.
// Admin: POST /admin/paycell (api_key,secret_key,merchant_id[,limit]), GET /admin/paycell lists the orders.
using System.Text.Json.Nodes;

static class Paycell
{
    class Merchant { public string ApiKey, SecretKey, Id; public decimal? Limit; }
    class Payment { public string TransactionId, Status, Message; public decimal Amount; }
    class Order { public string Id, Code, Merchant, SerialNo; public decimal Total, Paid; public bool Cancelled; public List<Payment> Payments = new(); public JsonNode Request; }

    static readonly List<Merchant> merchants = new();
    static readonly Dictionary<string, Merchant> tokens = new();
    static readonly List<Order> orders = new();

    public static void Map(WebApplication app)
    {
        app.MapPost("/admin/paycell", (HttpRequest r) =>
        {
            var f = r.Form;
            lock (orders) merchants.Add(new Merchant { ApiKey = f["api_key"], SecretKey = f["secret_key"], Id = f["merchant_id"], Limit = f.ContainsKey("limit") ? Soap.Num(f["limit"]) : null });
            return Results.Ok();
        });
        app.MapGet("/admin/paycell", () => { lock (orders) return Results.Json(orders.Select(o => new { o.Code, o.Merchant, o.SerialNo, o.Total, o.Paid, o.Cancelled, Payments = o.Payments.ToList() }).ToList(), new System.Text.Json.JsonSerializerOptions { IncludeFields = true }); });
        var v1 = app.MapGroup("/paycell/v1");
        v1.MapPost("/auth", async (HttpRequest r) =>
        {
            var body = await Body(r);
            lock (orders)
            {
                var m = merchants.FirstOrDefault(m => m.ApiKey == (string)body?["api_key"] && m.SecretKey == (string)body?["secret_key"] && m.Id == (string)body?["merchant_id"]);
                if (m == null)
                    return Results.Json(new { message = "API anahtarı, gizli anahtar veya üye işyeri numarası hatalı." }, statusCode: 401);
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = m;
                // The reply says the token lasts 3600 seconds, but this stub keeps every token
                // valid for as long as the process runs.
                return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600 });
            }
        });
        v1.MapPost("/orders", async (HttpRequest r) =>
        {
            var body = await Body(r);
            lock (orders)
            {
                if (Caller(r) is not { } m) return Unauthorized();
                string code = (string)body?["order_code"];
                var products = body?["products"]?.AsArray() ?? [];
                if (string.IsNullOrEmpty(code) || products.Count == 0)
                    return Results.Json(new { message = "order_code ve en az bir ürün gönderilmelidir." }, statusCode: 400);
                if (orders.Any(o => o.Merchant == m.Id && o.Code == code && !o.Cancelled))
                    return Results.Json(new { message = $"{code} sipariş kodu zaten kullanılıyor." }, statusCode: 409);
                if (products.Any(p => (double?)p["price"] is not > 0 || (double?)p["quantity"] is not > 0))
                    return Results.Json(new { message = "Ürün fiyatı ve miktarı sıfırdan büyük olmalıdır." }, statusCode: 400);
                decimal total = products.Sum(p => (decimal)(double)p["price"] * (decimal)(double)p["quantity"] * ((bool?)p["vat_include"] == true ? 1 : 1 + (decimal)((double?)p["tax_rate"] ?? 0) / 100));
                total = Math.Round(total - (decimal)((double?)body["discount_amount"] ?? 0), 2);
                var order = new Order { Id = Guid.NewGuid().ToString("N"), Code = code, Merchant = m.Id, SerialNo = (string)body["serial_no"], Total = total, Request = body };
                orders.Add(order);
                return Results.Json(new { id = order.Id, order_code = code, total_amount = total, remainder_amount = total, is_partial = false, completed = true, message = "Sipariş oluşturuldu." });
            }
        });
        v1.MapPost("/payment/{code}/start", async (HttpRequest r, string code) =>
        {
            var body = await Body(r);
            lock (orders)
            {
                if (Caller(r) is not { } m) return Unauthorized();
                if (Find(m, code) is not { } o) return NotFound(code);
                decimal amount = Math.Round((decimal)((double?)body?["total_amount"] ?? 0), 2), due = o.Total - o.Paid;
                string error = o.Cancelled ? "Sipariş iptal edilmiş." : due <= 0 ? "Siparişin ödemesi tamamlanmış." : amount <= 0 ? "Ödeme tutarı sıfırdan büyük olmalıdır."
                    : amount > due ? $"Ödeme tutarı ({amount}) kalan tutardan ({due}) büyük." : (bool?)body["is_partial"] != true && amount != due ? $"Kısmi ödeme seçilmedi; tutar kalan tutara ({due}) eşit olmalı." : null;
                if (error != null)
                    return Results.Json(new { message = error }, statusCode: 400);
                var p = new Payment { TransactionId = Guid.NewGuid().ToString("N")[..12].ToUpperInvariant(), Amount = amount };
                if (m.Limit < amount)
                {
                    p.Status = "ERROR";
                    p.Message = "Ödeme reddedildi: kart limiti yetersiz.";
                }
                else
                {
                    p.Status = "SUCCESS";
                    m.Limit -= amount;
                    o.Paid += amount;
                }
                o.Payments.Add(p);
                return State(o, "WAIT_FOR_PAYMENT", p.TransactionId, "Ödeme başlatıldı; kart bekleniyor.");
            }
        });
        v1.MapGet("/payment/{code}/result", (HttpRequest r, string code) =>
        {
            lock (orders)
            {
                if (Caller(r) is not { } m) return Unauthorized();
                if (Find(m, code) is not { } o) return NotFound(code);
                var last = o.Payments.LastOrDefault();
                return State(o, o.Cancelled ? "CANCELLED" : last?.Status ?? "WAIT_FOR_PAYMENT", last?.TransactionId, last?.Message ?? (o.Cancelled ? "Sipariş iptal edildi." : last == null ? "Ödeme bekleniyor." : "Ödeme alındı."));
            }
        });
        v1.MapDelete("/orders/{code}", (HttpRequest r, string code) =>
        {
            lock (orders)
            {
                if (Caller(r) is not { } m) return Unauthorized();
                if (Find(m, code) is not { } o) return NotFound(code);
                o.Cancelled = true;
                if (m.Limit != null) m.Limit += o.Paid;
                return State(o, "CANCELLED", null, o.Paid > 0 ? $"Sipariş iptal edildi; {o.Paid} iade edildi." : "Sipariş iptal edildi.");
            }
        });
    }

    static async Task<JsonNode> Body(HttpRequest r) => JsonNode.Parse(await new StreamReader(r.Body).ReadToEndAsync() is { Length: > 0 } s ? s : "null");

    static Merchant Caller(HttpRequest r) => tokens.GetValueOrDefault(r.Headers.Authorization.ToString().Replace("Bearer ", ""));

    static Order Find(Merchant m, string code) => orders.LastOrDefault(o => o.Merchant == m.Id && o.Code == code);

    static IResult Unauthorized() => Results.Json(new { message = "Yetkisiz istek: geçerli bir erişim anahtarı gönderilmedi." }, statusCode: 401);

    static IResult NotFound(string code) => Results.Json(new { message = $"{code} kodlu sipariş bulunamadı." }, statusCode: 404);

    static IResult State(Order o, string status, string transaction, string message) => Results.Json(new
    {
        status, transaction_id = transaction, total_amount = o.Total, total_paid = o.Paid, amount_due = o.Total - o.Paid, is_closed = o.Cancelled || o.Paid >= o.Total, IsPartial = o.Payments.Count(p => p.Status == "SUCCESS") > 1, message
    });
}
