// Stands in for the LibUsbDotNet USB library (not served here): endpoints read and write the
// socket that links to the device stand-in over loopback TCP.
using System;
using System.Net.Sockets;
using System.Threading;
using LibUsbDotNet.Main;

namespace LibUsbDotNet
{
    public abstract class UsbEndpointBase : IDisposable
    {
        protected readonly UsbDevice device;
        protected bool disposed;

        internal UsbEndpointBase(UsbDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// Stops the endpoint's transfers.
        /// </summary>
        public abstract void Abort();

        public void Dispose()
        {
            Abort();
            disposed = true;
            device.ActiveEndpoints.Remove(this);
        }
    }

    /// <summary>
    /// Endpoint 1: bytes from the device are raised on DataReceived from the reader's own thread
    /// while DataReceivedEnabled is true.
    /// </summary>
    public class UsbEndpointReader : UsbEndpointBase
    {
        private bool enabled;
        private Thread worker;

        public event EventHandler<EndpointDataEventArgs> DataReceived;

        internal UsbEndpointReader(UsbDevice device) : base(device)
        {
        }

        public bool DataReceivedEnabled
        {
            get { return enabled; }
            set
            {
                lock (this)
                {
                    enabled = value && !disposed;
                    if (enabled && worker == null)
                    {
                        worker = new Thread(ReadLoop);
                        worker.IsBackground = true;
                        worker.Start();
                    }
                }
            }
        }

        private void ReadLoop()
        {
            byte[] buffer = new byte[1024];
            while (true)
            {
                int count = 0;
                Exception error = null;
                try
                {
                    count = device.Socket.Receive(buffer);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (count <= 0)
                    device.LinkLost(this, ErrorCode.IoFailed, error);
                lock (this)
                {
                    if (count <= 0 || !enabled)
                    {
                        worker = null;
                        return;
                    }
                }
                EventHandler<EndpointDataEventArgs> handler = DataReceived;
                if (handler != null)
                    handler(this, new EndpointDataEventArgs(buffer, count));
            }
        }

        /// <summary>
        /// No more data is raised; a pending read ends when the device closes.
        /// </summary>
        public override void Abort()
        {
            DataReceivedEnabled = false;
        }
    }

    /// <summary>
    /// Endpoint 3: bytes written here go to the device.
    /// </summary>
    public class UsbEndpointWriter : UsbEndpointBase
    {
        internal UsbEndpointWriter(UsbDevice device) : base(device)
        {
        }

        /// <summary>
        /// Sends the whole buffer within timeout ms. A failed send reports the link as lost.
        /// </summary>
        public ErrorCode Write(byte[] buffer, int timeout, out int transferLength)
        {
            transferLength = 0;
            Socket socket = device.Socket;
            if (socket == null || disposed)
                return ErrorCode.DeviceNotOpen;
            Exception error;
            lock (this)
            {
                try
                {
                    socket.SendTimeout = timeout;
                    transferLength = socket.Send(buffer);
                    return ErrorCode.None;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }
            // Reported outside the lock: the handler may wait for a thread that is writing.
            SocketException se = error as SocketException;
            ErrorCode code = se != null && se.SocketErrorCode == SocketError.TimedOut ? ErrorCode.IoTimedOut : ErrorCode.IoFailed;
            device.LinkLost(this, code, error);
            return code;
        }

        /// <summary>
        /// Sends are synchronous, so none is pending to cancel.
        /// </summary>
        public override void Abort()
        {
        }
    }
}
