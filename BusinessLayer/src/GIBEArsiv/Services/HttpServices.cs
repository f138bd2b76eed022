/*
 * Turns each portal call into a form post and hands back the parsed JSON. Login stores the
 * returned token in the shared configuration, and every later dispatch sends it, so Login must
 * come first. Logout empties the token again. All three DispatchCommand overloads lead into the
 * four-argument one, which returns only the answer's data member.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BusinessLayer.EFatura.Response;
using BusinessLayer.GIBEArsiv.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BusinessLayer.GIBEArsiv.Services
{
    /// <summary>
    /// Form posts to the GİB e-Arşiv portal: assos-login for the session token, dispatch for
    /// commands. The portal answers JSON; an "error" answer is thrown with its message texts.
    /// Awaits do not return to the caller's context, so callers may wait on the result.
    /// </summary>
    public class HttpServices : IHttpServices<JToken>
    {
        /// <summary>
        /// Static, so every instance posts through the same client.
        /// </summary>
        static readonly HttpClient client = new HttpClient();
        readonly IFaturaServiceConfiguration configuration;

        public HttpServices(IFaturaServiceConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public async Task<JToken> DispatchCommand(string command, string pageName, object data, bool encodeUrl)
        {
            // Each call gets a fresh GUID as callid, and null data is sent as the JSON text {},
            // which becomes jp=%7B%7D when encoded.
            var result = await Post("/earsiv-services/dispatch", encodeUrl, "cmd", command, "callid", Guid.NewGuid().ToString(), "pageName", pageName,
                "token", configuration.Token, "jp", JsonConvert.SerializeObject(data ?? new object())).ConfigureAwait(false);
            return result["data"];
        }

        public Task<JToken> DispatchCommand(string command, string pageName, object data)
        {
            return DispatchCommand(command, pageName, data, true);
        }

        public Task<JToken> DispatchCommand(string command, string pageName)
        {
            return DispatchCommand(command, pageName, null, true);
        }

        public async Task<LoginResponse> Login()
        {
            // Prod sends the anologin command and any other ServiceType sends login; the password
            // goes in both sifre fields.
            var result = await Post("/earsiv-services/assos-login", true, "assoscmd", configuration.ServiceType == ServiceType.Prod ? "anologin" : "login",
                "rtype", "json", "userid", configuration.Username, "sifre", configuration.Password, "sifre2", configuration.Password, "parola", "1").ConfigureAwait(false);
            // A missing token gives null, so Status becomes false instead of an exception being
            // thrown.
            configuration.Token = (string)result["token"];
            return new LoginResponse { Status = !string.IsNullOrEmpty(configuration.Token), Token = configuration.Token };
        }

        public async Task Logout()
        {
            await Post("/earsiv-services/assos-login", true, "assoscmd", "logout", "rtype", "json", "token", configuration.Token).ConfigureAwait(false);
            configuration.Token = null;
        }

        async Task<JObject> Post(string path, bool encodeUrl, params string[] fields)
        {
            // Fields are read as name/value pairs in order, and an odd last name is dropped. For
            // example, ("cmd","X","token",null) gives cmd=X&token=.
            string body = string.Join("&", Enumerable.Range(0, fields.Length / 2)
                .Select(i => fields[2 * i] + "=" + (encodeUrl ? Uri.EscapeDataString(fields[2 * i + 1] ?? "") : fields[2 * i + 1])));
            var response = await client.PostAsync(configuration.BaseUrl.TrimEnd('/') + path, new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded")).ConfigureAwait(false);
            var result = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));
            // Any error member, whatever its value, becomes an exception whose message is the
            // messages' text fields joined by spaces.
            if (result["error"] != null)
                throw new InvalidOperationException(string.Join(" ", (result["messages"] ?? new JArray()).Select(m => (string)m["text"])));
            return result;
        }
    }
}
