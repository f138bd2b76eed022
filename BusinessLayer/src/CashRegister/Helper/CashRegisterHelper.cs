/*
 * Static helpers for a cash-register REST service, plus a local transaction log and two small
 * lookups. Each HTTP helper builds a new RestClient on the full URL and sends the request to that
 * URL. Post, Get and Delete read the shared static Token when they run, so Token must be set
 * first. Login sends no Authorization header.
 */
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BusinessLayer.CashRegister.Helper
{
    public class CashRegisterHelper
    {
        public static bool IsChangeCashRegsiterType { get; set; } = false;
        public static global::Model.EntityCashRegisterType CaseRegisterType { get; set; }
        /// <summary>
        /// This is rebuilt on every read, so a new Token value applies to the next request.
        /// </summary>
        private static string GetBearer => "Bearer " + Token;
        public static string Token = "";
        /// <summary>
        /// This is an unauthenticated POST whose result is the reply body deserialized as
        /// TResponse.
        /// </summary>
        public static TResponse Login<TResponse>(string url, object model)
        {
            RestClient _client = new RestClient(url);
            string payload = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            // The model is serialized here; AddJsonBody sends a string as it is, so the body is the
            // JSON object.
            var request = new RestRequest("", Method.POST) { RequestFormat = DataFormat.Json }.AddJsonBody(payload);
            return _client.Post<TResponse>(request).Data;

        }
        public static TResponse Post<TResponse>(string url, object model)
        {
            RestClient _client = new RestClient(url);
            string payload = Newtonsoft.Json.JsonConvert.SerializeObject(model);
            // It builds the same body as Login, but adds the bearer header and an explicit JSON
            // content type.
            var request = new RestRequest("", Method.POST) { RequestFormat = DataFormat.Json }.AddJsonBody(payload).AddHeader("Authorization", GetBearer).AddHeader("Content-Type", "application/json");
            return _client.Post<TResponse>(request).Data;
        }
        /// <summary>
        /// It returns the whole response with status and content, not typed Data.
        /// </summary>
        public static IRestResponse Get(string token, string url)
        {
            RestClient _client = new RestClient(url);
            var request = new RestRequest("", Method.GET) { RequestFormat = DataFormat.Json }.AddHeader("Authorization", GetBearer);
            return _client.Get(request);
        }
        public static T Get<T>(string url)
        {
            RestClient _client = new RestClient(url);
            var request = new RestRequest("", Method.GET) { RequestFormat = DataFormat.Json }.AddHeader("Authorization", GetBearer);
            return _client.Get<T>(request).Data;
        }
        public static T Delete<T>(string url)
        {
            RestClient _client = new RestClient(url);
            var request = new RestRequest("", Method.DELETE) { RequestFormat = DataFormat.Json }.AddHeader("Authorization", GetBearer);
            return _client.Delete<T>(request).Data;
        }

        /// <summary>
        /// Appends one line per call to transaction.txt, which is resolved against the current
        /// working directory.
        /// </summary>
        public static void WriteTransInfo(string order_code, double total_amount, string transaction_id)
        {
            string path = @"transaction.txt";
            if (!File.Exists(path))
            {
                File.Create(path).Dispose();
            }

            StringBuilder sb = new StringBuilder();

            // The line has the form time#order#amount#transaction, for example "<now>#A1#12.5#T9".
            // Date and number use the current culture, so the separator can be a comma.
            sb.Append(DateTime.Now.ToString() + "#" + order_code + "#" + total_amount.ToString() + "#" + transaction_id);

            using (StreamWriter sw = new StreamWriter(path, true))
            {
                sw.WriteLine(sb.ToString());
                sw.Close();
            }
        }

        /// <summary>
        /// Finds the field named source.ToString() and returns its first DescriptionAttribute text,
        /// or empty text if it has none. A value with no matching field leaves fi null and throws.
        /// </summary>
        public static string ToDescriptionString<T>(T source)
        {
            string description = string.Empty;
            FieldInfo fi = source.GetType().GetField(source.ToString());

            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null &&
                attributes.Length > 0)
                description = attributes[0].Description;

            return description;
        }

        /// <summary>
        /// Uses exact equality to map 0 to 1, 1 to 2, 10 to 3 and 20 to 4. Any other rate, such as
        /// 18 or 10.5, falls back to 1.
        /// </summary>
        public static int TaxDeptId(double taxRate)
        {
            if (taxRate == 0)
                return 1;
            else if (taxRate == 1)
                return 2;
            else if (taxRate == 10)
                return 3;
            else if (taxRate == 20)
                return 4;

            return 1;
        }
    }
}
