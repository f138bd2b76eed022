// Stands in for the remote services the program calls (e-invoice portals, SMS, payment, exchange rates,
// web shop, mobile service): one HTTP server on 127.0.0.1, each service under its own path (see README).
// Usage: Services --port N [--sql-server "127.0.0.1,1433"] [--sql-db NAME] [--sql-user USER] [--sql-password PASS]
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var opt = new Dictionary<string, string>();
for (int i = 0; i + 1 < args.Length; i += 2)
    opt[args[i].TrimStart('-')] = args[i + 1];
var builder = WebApplication.CreateSlimBuilder();
builder.Logging.ClearProviders();
builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, int.Parse(opt.GetValueOrDefault("port", "8085"))));
var app = builder.Build();
Edm.Map(app);
Hizli.Map(app);
Gib.Map(app);
NetGsm.Map(app);
Msel.Map(app, opt);
Paycell.Map(app);
Tcmb.Map(app);
WeldeTra.Map(app);
Store.Map(app);
app.Start();
Console.WriteLine("listening on " + string.Join(" ", app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses));
app.WaitForShutdown();

/// <summary>SOAP 1.1 envelopes: the first element of the body in, a body element or a fault out.</summary>
static class Soap
{
    public static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";

    public static async Task<XElement> Body(HttpRequest request)
    {
        var doc = await XDocument.LoadAsync(request.Body, LoadOptions.None, default);
        return doc.Root.Element(Env + "Body").Elements().First();
    }

    static IResult Envelope(XElement content, int status) => Results.Text(new XDocument(new XElement(Env + "Envelope",
        new XAttribute(XNamespace.Xmlns + "s", Env), new XElement(Env + "Body", content))).ToString(SaveOptions.DisableFormatting),
        "text/xml; charset=utf-8", Encoding.UTF8, status);

    public static IResult Reply(XElement content) => Envelope(content, 200);

    /// <summary>A fault without detail: Mono's WCF client reads any detail with DataContractSerializer and fails on XmlSerializer ones.</summary>
    public static IResult Fault(string message) => Envelope(new XElement(Env + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", message)), 500);

    /// <summary>Text of the first descendant with this local name, whatever its namespace.</summary>
    public static string Val(this XElement e, string name) => e?.Descendants().FirstOrDefault(d => d.Name.LocalName == name)?.Value;

    public static XElement El(this XElement e, string name) => e?.Elements().FirstOrDefault(d => d.Name.LocalName == name);

    public static IEnumerable<XElement> All(this XElement e, string name) => e == null ? [] : e.Elements().Where(d => d.Name.LocalName == name);

    public static decimal Num(string s) => decimal.TryParse(s?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var d) ? d : 0;
}
