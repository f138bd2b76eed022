// Stands in for NetGsm's SOAP SMS service (smsnn, operation smsGonder1NV2) at /netgsm: checks the account and
// the sender title, answers a job id or NetGsm's error codes (20 text too long, 30 account, 40 title,
// 70 parameters). Admin: POST /admin/netgsm (user,password,header), GET /admin/netgsm lists the messages sent.
using System.Text.RegularExpressions;
using System.Xml.Linq;

static class NetGsm
{
    record SmsAccount(string User, string Password, string[] Headers);
    record Sms(string JobId, string User, string Header, string Message, string[] Gsm, DateTime Sent);

    /// <summary>
    /// Accounts and sent messages are kept only in memory and start empty on each run. A message is
    /// never delivered to a phone, only listed by GET /admin/netgsm, unlike NetGsm, which sends it.
    /// </summary>
    static readonly List<SmsAccount> accounts = new();
    static readonly List<Sms> sent = new();

    public static void Map(WebApplication app)
    {
        app.MapPost("/admin/netgsm", (HttpRequest r) => { lock (sent) accounts.Add(new SmsAccount(r.Form["user"], r.Form["password"], r.Form["header"].ToString().Split(','))); return Results.Ok(); });
        app.MapGet("/admin/netgsm", () => { lock (sent) return Results.Json(sent.ToList()); });
        app.MapPost("/netgsm", async (HttpRequest r) =>
        {
            var req = await Soap.Body(r);
            if (req.Name.LocalName != "smsGonder1NV2")
                return Soap.Fault("Desteklenmeyen işlem: " + req.Name.LocalName);
            string user = req.Val("username"), header = req.Val("header"), msg = req.Val("msg") ?? "";
            var gsm = req.All("gsm").Select(g => Regex.Replace(g.Value, @"[\s()-]", "")).ToArray();
            string result;
            lock (sent)
            {
                var account = accounts.FirstOrDefault(a => a.User == user && a.Password == req.Val("password"));
                if (account == null) result = "30";
                else if (!account.Headers.Contains(header)) result = "40";
                else if (msg.Length > 917) result = "20";
                else if (msg.Trim().Length == 0 || gsm.Length == 0 || !gsm.All(g => Regex.IsMatch(g, @"^(\+?90|0)?5\d{9}$"))) result = "70";
                else
                {
                    result = (1000000000L + sent.Count * 7919L + Random.Shared.Next(7919)).ToString();
                    sent.Add(new Sms(result, user, header, msg, gsm, DateTime.Now));
                }
            }
            return Soap.Reply(new XElement(XNamespace.Get("http://sms/") + "smsGonder1NV2Response", new XElement("return", result)));
        });
    }
}
