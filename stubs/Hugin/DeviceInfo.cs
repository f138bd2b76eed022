// Stand-in for Hugin.Common of the Hugin FP300 fiscal-printer SDK (vendor DLL, not served): the pairing data of a device.
using System.Net;

namespace Hugin.Common
{
    public enum IPProtocol
    {
        TCP
    }

    public class DeviceInfo
    {
        public IPAddress IP { get; set; }
        public IPProtocol IPProtocol { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public string TerminalNo { get; set; }
        public string Version { get; set; }
        public string SerialNum { get; set; }
        public int Port { get; set; }
    }
}
