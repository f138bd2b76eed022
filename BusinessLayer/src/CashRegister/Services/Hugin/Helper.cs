using System.Linq;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Hugin.POS.CompactPrinter.FP300;

namespace BusinessLayer.CashRegister.Services.Hugin
{
    /// <summary>
    /// The one paired printer of the process and the values used to pair it.
    /// </summary>
    public static class Helper
    {
        public static ICompactPrinter printer;
        public static bool isMatchedBefore;
        public static string fiscalId;

        public static void SetFiscalId(string id)
        {
            fiscalId = id;
        }

        /// <summary>
        /// First IPv4 address of this machine, or the loopback address.
        /// </summary>
        public static string GetIPAddress()
        {
            var address = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return (address ?? IPAddress.Loopback).ToString();
        }

        public static string CreateMD5(string input)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.ASCII.GetBytes(input)).Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// Serial number of the motherboard (WMI); throws where WMI is not available.
        /// </summary>
        public static string GetMBId()
        {
            using (var searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard"))
                return searcher.Get().Cast<ManagementObject>().Select(m => m["SerialNumber"]?.ToString()).First(s => !string.IsNullOrEmpty(s));
        }
    }
}
