using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BusinessLayer
{
    /// <summary>
    /// Addresses of the remote services. The program sets them from its settings at start; a
    /// default is kept only where the code had the address written in it.
    /// </summary>
    public static class ServiceSettings
    {
        public static string EdmUrl = "https://portal2.edmbilisim.com.tr/EFaturaEDM/EFaturaEDM.svc";
        public static string HizliUrl;
        public static string GibEArsivUrl;
        public static string NetGsmUrl;
        public static string MselUrl;
        public static string PaycellUrl = "https://live.paymentapi.com.tr/v1/";
        public static string TcmbUrl = "https://www.tcmb.gov.tr/kurlar/today.xml";
        public static string WeldeTraUrl = "https://weldetra.com/p";

        /// <summary>
        /// Runs a service call without the UI thread's synchronization context: Mono's WCF client
        /// posts the reply to that context, which the waiting UI thread never runs, so the call
        /// would hang until its timeout.
        /// </summary>
        public static T Call<T>(System.Func<T> call)
        {
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            try { return call(); }
            finally { System.Threading.SynchronizationContext.SetSynchronizationContext(context); }
        }

        /// <summary>
        /// SOAP 1.1 binding for the generated clients; https addresses get transport security.
        /// </summary>
        public static Binding GetBinding(string url)
        {
            var binding = new BasicHttpBinding(url != null && url.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            return binding;
        }
    }
}
