// Stands in for the Central Bank of Turkey's daily rates (TCMB kurlar/today.xml) at /tcmb/today.xml: today's
// bulletin in TCMB's format from the rate table. Admin: POST /admin/tcmb (code,buying[,name]) sets a rate.
using System.Globalization;
using System.Xml.Linq;

static class Tcmb
{
    record Rate(string Isim, string Name, decimal Buying);

    static readonly Dictionary<string, Rate> rates = new()
    {
        ["USD"] = new("ABD DOLARI", "US DOLLAR", 32.2235m),
        ["EUR"] = new("EURO", "EURO", 34.8317m),
        ["GBP"] = new("İNGİLİZ STERLİNİ", "POUND STERLING", 40.5012m),
        ["CHF"] = new("İSVİÇRE FRANGI", "SWISS FRANK", 35.5268m)
    };

    public static void Map(WebApplication app)
    {
        app.MapPost("/admin/tcmb", (HttpRequest r) =>
        {
            lock (rates)
            {
                string code = r.Form["code"].ToString().ToUpperInvariant();
                var old = rates.GetValueOrDefault(code);
                rates[code] = new Rate(r.Form["name"].FirstOrDefault() ?? old?.Isim ?? code, r.Form["name"].FirstOrDefault() ?? old?.Name ?? code, Soap.Num(r.Form["buying"]));
            }
            return Results.Ok();
        });
        app.MapGet("/tcmb/today.xml", () =>
        {
            var today = DateTime.Today;
            int day = Enumerable.Range(0, today.DayOfYear).Count(d => new DateTime(today.Year, 1, 1).AddDays(d).DayOfWeek is not (DayOfWeek.Saturday or DayOfWeek.Sunday));
            string f(decimal v) => v.ToString("0.0000", CultureInfo.InvariantCulture);
            XElement doc;
            // Selling and banknote rates are fixed multiples of the buying rate. For example, a
            // buying rate of 32.2235 gives a forex selling rate of 32.2815. TCMB publishes each of
            // these rates on its own.
            lock (rates)
                doc = new XElement("Tarih_Date", new XAttribute("Tarih", today.ToString("dd.MM.yyyy")), new XAttribute("Date", today.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)),
                    new XAttribute("Bulten_No", $"{today.Year}/{day}"),
                    rates.Select((p, n) => new XElement("Currency", new XAttribute("CrossOrder", n), new XAttribute("Kod", p.Key), new XAttribute("CurrencyCode", p.Key),
                        new XElement("Unit", 1), new XElement("Isim", p.Value.Isim), new XElement("CurrencyName", p.Value.Name),
                        new XElement("ForexBuying", f(p.Value.Buying)), new XElement("ForexSelling", f(p.Value.Buying * 1.0018m)),
                        new XElement("BanknoteBuying", f(p.Value.Buying * 0.9993m)), new XElement("BanknoteSelling", f(p.Value.Buying * 1.0033m)),
                        new XElement("CrossRateUSD", p.Key == "USD" ? "" : f(p.Value.Buying / rates["USD"].Buying)), new XElement("CrossRateOther"))));
            return Results.Text(new XDeclaration("1.0", "UTF-8", null) + "\n" + doc, "application/xml; charset=utf-8");
        });
    }
}
