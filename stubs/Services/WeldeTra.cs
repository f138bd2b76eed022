// Stands in for the WeldeTra web shop's product API at /weldetra: the form post process=StockUpdateWithHSS with
// an API key sets the stock (and prices, when sent) of the product with that code. Admin: POST /admin/weldetra
// (key) adds an API key, GET /admin/weldetra lists the products.
static class WeldeTra
{
    static readonly HashSet<string> keys = new();
    static readonly Dictionary<string, Dictionary<string, decimal>> products = new();

    public static void Map(WebApplication app)
    {
        app.MapPost("/admin/weldetra", (HttpRequest r) => { lock (products) keys.Add(r.Form["key"]); return Results.Ok(); });
        app.MapGet("/admin/weldetra", () => { lock (products) return Results.Json(products.ToDictionary(p => p.Key, p => new Dictionary<string, decimal>(p.Value))); });
        app.MapPost("/weldetra", (HttpRequest r) =>
        {
            var f = r.Form;
            string code = f["code"];
            lock (products)
            {
                if (!keys.Contains(f["key"].ToString()))
                    return Results.Json(new { status = "error", message = "Geçersiz API anahtarı." }, statusCode: 401);
                if (f["process"] != "StockUpdateWithHSS")
                    return Results.Json(new { status = "error", message = "Tanımsız işlem: " + f["process"] }, statusCode: 400);
                if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(f["stock"]))
                    return Results.Json(new { status = "error", message = "code ve stock gönderilmelidir." }, statusCode: 400);
                var product = products.TryGetValue(code, out var p) ? p : products[code] = new();
                foreach (var field in new[] { "stock", "purchasePrice", "price1", "price2", "price3" }.Where(n => f.ContainsKey(n)))
                    product[field] = Soap.Num(f[field]);
                return Results.Json(new { status = "success", code, stock = product["stock"] });
            }
        });
    }
}
