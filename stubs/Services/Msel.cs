// Stands in for the MSEL mobile service (IMSELService) at /msel: getDataBaseSetting answers the settings of this
// machine's SQL Server stand-in (--sql-server, --sql-db, --sql-user, --sql-password; the port defaults to ERP_SQL_PORT).
using System.Xml.Linq;

static class Msel
{
    public static void Map(WebApplication app, Dictionary<string, string> opt) => app.MapPost("/msel", async (HttpRequest r) =>
    {
        var req = await Soap.Body(r);
        if (req.Name.LocalName != "getDataBaseSetting")
            return Soap.Fault("Desteklenmeyen işlem: " + req.Name.LocalName);
        XNamespace t = "http://tempuri.org/", a = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
        string[] settings =
        [
            opt.GetValueOrDefault("sql-server", "127.0.0.1," + (Environment.GetEnvironmentVariable("ERP_SQL_PORT") ?? "1433")),
            opt.GetValueOrDefault("sql-db", "IxnoVio"), opt.GetValueOrDefault("sql-user", "sa"), opt.GetValueOrDefault("sql-password", "IxnoVio")
        ];
        return Soap.Reply(new XElement(t + "getDataBaseSettingResponse", new XElement(t + "getDataBaseSettingResult", new XAttribute(XNamespace.Xmlns + "a", a),
            settings.Select(s => new XElement(a + "string", s)))));
    });
}
