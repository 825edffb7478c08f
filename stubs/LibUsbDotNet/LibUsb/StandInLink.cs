// Stands in for the LibUsbDotNet USB library's backend (not served here): reaches the device
// stand-in over loopback TCP at the addresses in USB_STANDIN_DEVICES.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace LibUsbDotNet.LibUsb
{
    internal static class StandInLink
    {
        private const int ConnectTimeout = 500;
        private const int HelloTimeout = 1000;

        /// <summary>
        /// The comma-separated host:port list of USB_STANDIN_DEVICES; none when it is not set.
        /// </summary>
        public static List<string> Addresses()
        {
            List<string> list = new List<string>();
            string value = Environment.GetEnvironmentVariable("USB_STANDIN_DEVICES") ?? "";
            foreach (string part in value.Split(','))
            {
                if (part.Trim() != "")
                    list.Add(part.Trim());
            }
            return list;
        }

        /// <summary>
        /// Connects and reads the hello line "vvvv:pppp:serial\n" (ids in hex). The socket is
        /// returned positioned just after that line.
        /// </summary>
        public static Socket Connect(string address, out int vid, out int pid, out string serial)
        {
            int colon = address.LastIndexOf(':');
            TcpClient client = new TcpClient();
            try
            {
                IAsyncResult ar = client.BeginConnect(address.Substring(0, colon), int.Parse(address.Substring(colon + 1)), null, null);
                if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout))
                    throw new TimeoutException("no answer from " + address);
                client.EndConnect(ar);
                Socket socket = client.Client;
                socket.ReceiveTimeout = HelloTimeout;
                List<byte> line = new List<byte>();
                byte[] one = new byte[1];
                while (true)
                {
                    if (socket.Receive(one) == 0)
                        throw new SocketException((int)SocketError.ConnectionReset);
                    if (one[0] == '\n')
                        break;
                    line.Add(one[0]);
                }
                socket.ReceiveTimeout = 0;
                string[] fields = Encoding.ASCII.GetString(line.ToArray()).TrimEnd('\r').Split(new char[] { ':' }, 3);
                vid = Convert.ToInt32(fields[0], 16);
                pid = Convert.ToInt32(fields[1], 16);
                serial = fields[2];
                return socket;
            }
            catch
            {
                client.Close();
                throw;
            }
        }
    }
}
