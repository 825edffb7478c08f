// Stands in for the LibUsbDotNet USB library (not served here): the device is reached through
// its stand-in over loopback TCP (addresses in USB_STANDIN_DEVICES, see LibUsb/StandInLink.cs).
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using LibUsbDotNet.Info;
using LibUsbDotNet.LibUsb;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    /// <summary>
    /// Configuration and interface selection of a whole device. The TCP link has neither, so no
    /// stand-in device implements it (the configurator then skips those steps).
    /// </summary>
    public interface IUsbDevice
    {
        void SetConfiguration(byte config);
        void ClaimInterface(int interfaceID);
        void ReleaseInterface(int interfaceID);
    }

    /// <summary>
    /// One device answering at a USB_STANDIN_DEVICES address. While open it holds the TCP socket
    /// that both endpoints use.
    /// </summary>
    public class UsbDevice
    {
        private static readonly List<UsbDevice> opened = new List<UsbDevice>();
        private readonly string address;
        private Socket socket;
        private bool linkLost;

        /// <summary>
        /// Raised when the link of an open device breaks (read end, send failure).
        /// </summary>
        public static event EventHandler<UsbError> UsbErrorEvent;

        internal UsbDevice(string address, UsbDeviceInfo info)
        {
            this.address = address;
            Info = info;
            ActiveEndpoints = new List<UsbEndpointBase>();
        }

        public UsbDeviceInfo Info { get; private set; }

        public List<UsbEndpointBase> ActiveEndpoints { get; private set; }

        public bool IsOpen
        {
            get { return socket != null; }
        }

        /// <summary>
        /// Every device that answers its hello line now; an address without one is left out.
        /// </summary>
        public static UsbRegDeviceList AllDevices
        {
            get
            {
                UsbRegDeviceList list = new UsbRegDeviceList();
                foreach (string address in StandInLink.Addresses())
                {
                    try
                    {
                        int vid, pid;
                        string serial;
                        StandInLink.Connect(address, out vid, out pid, out serial).Close();
                        list.Add(new UsbRegistry(vid, pid, new UsbDevice(address, new UsbDeviceInfo(serial))));
                    }
                    catch (Exception)
                    {
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Connects to the device and keeps the socket. Throws when the device does not answer.
        /// </summary>
        public void Open()
        {
            if (IsOpen)
                return;
            int vid, pid;
            string serial;
            Socket s = StandInLink.Connect(address, out vid, out pid, out serial);
            lock (opened)
            {
                socket = s;
                linkLost = false;
                opened.Add(this);
            }
        }

        public void Close()
        {
            Socket s;
            lock (opened)
            {
                s = socket;
                socket = null;
                opened.Remove(this);
            }
            if (s != null)
                s.Close();
        }

        /// <summary>
        /// Closes every device still open.
        /// </summary>
        public static void Exit()
        {
            UsbDevice[] all;
            lock (opened)
            {
                all = opened.ToArray();
            }
            foreach (UsbDevice device in all)
                device.Close();
        }

        public UsbEndpointReader OpenEndpointReader(ReadEndpointID readEndpointID)
        {
            UsbEndpointReader reader = new UsbEndpointReader(this);
            ActiveEndpoints.Add(reader);
            return reader;
        }

        public UsbEndpointWriter OpenEndpointWriter(WriteEndpointID writeEndpointID)
        {
            UsbEndpointWriter writer = new UsbEndpointWriter(this);
            ActiveEndpoints.Add(writer);
            return writer;
        }

        internal Socket Socket
        {
            get { return socket; }
        }

        /// <summary>
        /// Reports a broken link once per open. Nothing is reported after Close.
        /// </summary>
        internal void LinkLost(object sender, ErrorCode code, Exception ex)
        {
            lock (opened)
            {
                if (!IsOpen || linkLost)
                    return;
                linkLost = true;
            }
            SocketException se = ex as SocketException;
            UsbError error = new UsbError((int)code, se != null ? se.ErrorCode : 0,
                "link to " + address + " lost" + (ex != null ? ": " + ex.Message : ""));
            EventHandler<UsbError> handler = UsbErrorEvent;
            if (handler != null)
                handler(sender, error);
        }
    }
}
