// Stands in for the XF network library (not served here): TCP listening and connections on
// System.Net.Sockets, with only the members the configurator calls.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace XF
{
    /// <summary>
    /// Called when a read ends with data; bytes is 0 when the peer closed the connection.
    /// </summary>
    public delegate void OperationCompleteDelegate(int bytes, object state);

    /// <summary>
    /// Called when a read fails; error is the socket error number.
    /// </summary>
    public delegate void OperationFailureDelegate(int error, object state);

    public delegate void ConnectionCloseDelegate(IConnection connection);

    /// <summary>
    /// A listening socket; Dispose stops listening.
    /// </summary>
    public interface IListener : IDisposable
    {
    }

    public interface IConnection
    {
        /// <summary>
        /// Reads once into buffer and then calls either complete or failure with state.
        /// </summary>
        void ReadAsync(byte[] buffer, OperationCompleteDelegate complete, OperationFailureDelegate failure, object state);
        void WriteAsync(byte[] data);
        void CloseAsync();
        event ConnectionCloseDelegate OnClose;
    }

    public class Network
    {
        /// <summary>
        /// Starts listening at endPoint (throws if the port cannot be bound) and hands every
        /// accepted connection to onAccept on a worker thread.
        /// </summary>
        public IListener AcceptAsync(IPEndPoint endPoint, Action<IConnection> onAccept)
        {
            Listener listener = new Listener(new TcpListener(endPoint), onAccept);
            listener.Start();
            return listener;
        }
    }

    internal class Listener : IListener
    {
        private readonly TcpListener tcp;
        private readonly Action<IConnection> onAccept;

        public Listener(TcpListener tcp, Action<IConnection> onAccept)
        {
            this.tcp = tcp;
            this.onAccept = onAccept;
        }

        public void Start()
        {
            tcp.Start();
            Thread thread = new Thread(AcceptLoop);
            thread.IsBackground = true;
            thread.Start();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Connection connection = new Connection(tcp.AcceptSocket());
                    ThreadPool.QueueUserWorkItem(delegate { onAccept(connection); });
                }
            }
            catch (Exception)
            {
                // The listening socket was closed by Dispose.
            }
        }

        public void Dispose()
        {
            tcp.Stop();
        }
    }

    internal class Connection : IConnection
    {
        private readonly Socket socket;
        private int closed;
        /// <summary>
        /// Writes are chained so they leave in the order they were made, without blocking the caller.
        /// </summary>
        private Task sending = Task.FromResult(0);

        public event ConnectionCloseDelegate OnClose;

        public Connection(Socket socket)
        {
            this.socket = socket;
        }

        private bool IsClosed
        {
            get { return Volatile.Read(ref closed) != 0; }
        }

        /// <summary>
        /// 0 bytes means the peer closed: OnClose is raised first, then complete gets 0. A read on
        /// a closed connection, or one cut by a socket error, calls failure.
        /// </summary>
        public void ReadAsync(byte[] buffer, OperationCompleteDelegate complete, OperationFailureDelegate failure, object state)
        {
            if (IsClosed)
            {
                failure((int)SocketError.NotConnected, state);
                return;
            }
            try
            {
                socket.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, delegate (IAsyncResult ar)
                {
                    int bytes;
                    try
                    {
                        bytes = socket.EndReceive(ar);
                    }
                    catch (Exception ex)
                    {
                        bool byUs = IsClosed;
                        Close();
                        failure(byUs ? (int)SocketError.OperationAborted : ErrorNumber(ex), state);
                        return;
                    }
                    if (bytes == 0)
                    {
                        if (IsClosed)
                        {
                            failure((int)SocketError.OperationAborted, state);
                            return;
                        }
                        Close();
                    }
                    complete(bytes, state);
                }, null);
            }
            catch (Exception ex)
            {
                Close();
                failure(ErrorNumber(ex), state);
            }
        }

        private static int ErrorNumber(Exception ex)
        {
            SocketException se = ex as SocketException;
            return se != null ? se.ErrorCode : (int)SocketError.OperationAborted;
        }

        public void WriteAsync(byte[] data)
        {
            lock (socket)
            {
                // A failed send is dropped here; the broken link shows up on the pending read.
                sending = sending.ContinueWith(t => socket.Send(data));
            }
        }

        /// <summary>
        /// Raises OnClose (once) at once; the socket closes after the writes already queued.
        /// </summary>
        public void CloseAsync()
        {
            Close();
        }

        private void Close()
        {
            if (Interlocked.Exchange(ref closed, 1) != 0)
                return;
            lock (socket)
            {
                sending = sending.ContinueWith(t => socket.Close());
            }
            ConnectionCloseDelegate handler = OnClose;
            if (handler != null)
                handler(this);
        }
    }
}
