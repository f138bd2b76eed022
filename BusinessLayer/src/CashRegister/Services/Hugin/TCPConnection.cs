/*
 * Opens a TCP socket to a fixed IPv4 host and port, and hands that socket to the printer SDK
 * through ToObject.
 */
using System.Net.Sockets;

namespace BusinessLayer.CashRegister.Services.Hugin
{
    /// <summary>
    /// TCP link to the printer's IP and port; the SDK gets the connected socket.
    /// </summary>
    public class TCPConnection : IConnection
    {
        readonly string ip;
        readonly int port;
        Socket socket;

        public TCPConnection(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        /// <summary>
        /// Applied to both socket buffers during Open, so a change made after Open does not reach
        /// the current socket.
        /// </summary>
        public int BufferSize { get; set; } = 4096;

        public bool IsOpen => socket != null && socket.Connected;

        public void Open()
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect(ip, port);
            socket.ReceiveBufferSize = socket.SendBufferSize = BufferSize;
        }

        public object ToObject()
        {
            // Null before Open.
            return socket;
        }
    }
}
