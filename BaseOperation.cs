/*
 * Runs one UDP request-and-reply exchange for the packet a subclass stores in the packet field.
 * DoOperation sends that packet to the broadcast address and sleeps for the subclass's delay;
 * DoReceive then posts a timed series of asynchronous receives. OnReceive raises ReceiveEvent for
 * each reply, and FinishEvent ends the run with whether any reply came, passed as its sender.
 * RunOperationThread does all this on a new thread and OnReceive runs on callback threads, so
 * handlers of both events run off the caller's thread. The sock field is shared by the send, the
 * receives and the callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public abstract class BaseOperation
    {
        #region Fields

        /// <summary>
        /// Null before sending, after a failed send and once DoReceive closes it; OnReceive checks
        /// it before ending a receive.
        /// </summary>
        private Socket sock;
        /// <summary>
        /// Set on the first reply and never reset.
        /// </summary>
        private bool isReceivedSomthing;
        private IPEndPoint remoteIPEndPoint;
        private IPEndPoint localIPEndPoint;
        private List<byte[]> receivedBuffers;
        /// <summary>
        /// Byte count of the last completed receive, written on callback threads; DoReceive resets
        /// it to 0 before each post.
        /// </summary>
        private int recv;
        /// <summary>
        /// Milliseconds DoOperation sleeps between send and receive: 1 for search, 3000 for
        /// download, 12000 for apply.
        /// </summary>
        private int delay;
        protected BasePacket packet;
        public delegate void ReceiveEventDelegate(object source, PacketArg packet);
        public event ReceiveEventDelegate ReceiveEvent;
        public event EventHandler FinishEvent;

        #endregion

        #region Constructor

        public BaseOperation(int delay)
        {
            receivedBuffers = new List<byte[]>();
            this.delay = delay;
        }

        #endregion

        #region Properties

        protected List<byte[]> ReceivesBuffers
        {
            get { return receivedBuffers; }
            set { receivedBuffers = value; }
        }

        #endregion

        #region Methods


        public void RunOperationThread()
        {
            Thread thread = new Thread(DoOperation);
            thread.Start();
        }

        public virtual void DoOperation()
        {
            DoSend();
            // A failed send leaves no socket: the operation then ends at once, with no reply.
            if (sock == null)
            {
                FinishEvent(false, new EventArgs());
                return;
            }
            Thread.Sleep(delay);
            DoReceive();
        }

        public void DoSend()
        {
            try
            {
                // Binding local port 5001 throws if another socket holds it, and the catch below
                // then reports the error.
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Sent to the BroadcastAddress setting on port 1460; replies are read on local
                // port 5001.
                remoteIPEndPoint = new IPEndPoint(IPAddress.Parse(Settings.Default.BroadcastAddress), 1460);
                localIPEndPoint = new IPEndPoint(IPAddress.Any, 5001);
                sock.Bind(localIPEndPoint);
                sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1); // Allow broadcasting
                sock.SendTo(packet.Buffer, remoteIPEndPoint);
            }
            catch (Exception ex)
            {
                // The socket is closed and dropped, so DoOperation does not receive on it.
                if (sock != null)
                {
                    sock.Close();
                    sock = null;
                }
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Posts receives in three phases, each into a fresh 50-byte buffer: three with waits of
        /// 60, 260 and 260 ms; then one per 300 ms for as long as a reply lands during the wait;
        /// then two more at 300 ms. With no replies that is 580 + 300 + 600 = 1480 ms before the
        /// socket closes.
        /// </summary>
        public void DoReceive()
        {
            EndPoint endPoint = remoteIPEndPoint;
            for (int i = 0; i < 3; i++)
            {
                byte[] buf = new byte[50];
                recv = 0;
                // Listed before the receive is posted: a reply already waiting completes it at
                // once, and OnReceive drops what arrives while the list is still empty.
                receivedBuffers.Add(buf);
                sock.BeginReceiveFrom(buf, 0, buf.Length, SocketFlags.None, ref endPoint, OnReceive, buf);
                Thread.Sleep(60);
                if (i > 0)
                {
                    Thread.Sleep(200);
                }
            }

            // OnReceive sets recv when any pending receive completes, not only the one just
            // posted, so this loop goes on while replies keep arriving within each 300 ms wait.
            do
            {
                byte[] buf = new byte[50];
                recv = 0;
                receivedBuffers.Add(buf);
                sock.BeginReceiveFrom(buf, 0, buf.Length, SocketFlags.None, ref endPoint, OnReceive, buf);
                Thread.Sleep(300);
            }
            while (recv > 0);

            for (int i = 0; i < 2; i++)
            {
                byte[] buf = new byte[50];
                recv = 0;
                receivedBuffers.Add(buf);
                sock.BeginReceiveFrom(buf, 0, buf.Length, SocketFlags.None, ref endPoint, OnReceive, buf);
                Thread.Sleep(300);
            }
            // Receives still pending end here; their callbacks find sock null or throw inside
            // OnReceive's try, and nothing is reported.
            sock.Shutdown(SocketShutdown.Both);
            sock.Close();
            sock = null;
            FinishEvent(isReceivedSomthing, new EventArgs());
        }

        private void OnReceive(IAsyncResult ar)
        {
            try
            {
                EndPoint epRx = remoteIPEndPoint;
                if (sock != null)
                {
                    recv = sock.EndReceiveFrom(ar, ref epRx);
                    if (receivedBuffers.Count >= 1)
                    {
                        // Hands handlers a 49-byte copy (FULL_BUFFER_SIZE) taken from the 50-byte
                        // receive buffer, so the packet does not share that buffer.
                        byte[] buf = new byte[Consts.FULL_BUFFER_SIZE];
                        Array.Copy((byte[])ar.AsyncState, buf, Consts.FULL_BUFFER_SIZE);
                        PacketArg packetArg = new PacketArg(new BasePacket(buf));
                        isReceivedSomthing = true;
                        ReceiveEvent(this, packetArg);
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
