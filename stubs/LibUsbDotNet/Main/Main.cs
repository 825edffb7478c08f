// Stands in for the LibUsbDotNet USB library (not served here): device lists, finders and the
// small types of the loopback TCP link to the device stand-in.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LibUsbDotNet.Main
{
    public enum ErrorCode
    {
        None = 0,
        IoFailed = -1,
        IoTimedOut = -2,
        DeviceNotOpen = -3
    }

    /// <summary>
    /// Endpoint addresses: IN endpoints carry bit 7.
    /// </summary>
    public enum ReadEndpointID : byte
    {
        Ep01 = 0x81
    }

    public enum WriteEndpointID : byte
    {
        Ep03 = 0x03
    }

    /// <summary>
    /// A device found in a listing, with its vendor and product ids.
    /// </summary>
    public class UsbRegistry
    {
        internal readonly int Vid;
        internal readonly int Pid;

        internal UsbRegistry(int vid, int pid, UsbDevice device)
        {
            Vid = vid;
            Pid = pid;
            Device = device;
        }

        public UsbDevice Device { get; private set; }
    }

    public class UsbDeviceFinder
    {
        private readonly int vid;
        private readonly int pid;

        public UsbDeviceFinder(int vid, int pid)
        {
            this.vid = vid;
            this.pid = pid;
        }

        internal bool Check(UsbRegistry registry)
        {
            return registry.Vid == vid && registry.Pid == pid;
        }
    }

    public class UsbRegDeviceList : IEnumerable<UsbRegistry>
    {
        private readonly List<UsbRegistry> items = new List<UsbRegistry>();

        internal void Add(UsbRegistry registry)
        {
            items.Add(registry);
        }

        /// <summary>
        /// The devices matching the finder's vendor and product ids.
        /// </summary>
        public UsbRegDeviceList FindAll(UsbDeviceFinder finder)
        {
            UsbRegDeviceList list = new UsbRegDeviceList();
            list.items.AddRange(items.FindAll(finder.Check));
            return list;
        }

        public IEnumerator<UsbRegistry> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class EndpointDataEventArgs : EventArgs
    {
        internal EndpointDataEventArgs(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }

        public byte[] Buffer { get; private set; }

        public int Count { get; private set; }
    }

    /// <summary>
    /// ErrorCode is an ErrorCode value; Win32ErrorNumber is the socket error number, 0 when the
    /// device closed the link.
    /// </summary>
    public class UsbError : EventArgs
    {
        private readonly string description;

        internal UsbError(int errorCode, int win32ErrorNumber, string description)
        {
            ErrorCode = errorCode;
            Win32ErrorNumber = win32ErrorNumber;
            this.description = description;
        }

        public int ErrorCode { get; private set; }

        public int Win32ErrorNumber { get; private set; }

        public override string ToString()
        {
            return string.Format("{0} ({1}), Win32 error {2}: {3}", (ErrorCode)ErrorCode, ErrorCode, Win32ErrorNumber, description);
        }
    }
}
