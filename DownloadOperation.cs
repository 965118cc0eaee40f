/*
 * Transfers a file to a device. The constructor prepares a SETD request holding the device's MAC
 * address and download mode for the inherited UDP exchange. MoveFileFunction streams the file over
 * TCP to ip and port in 512-byte chunks, waits for a reply after each chunk, then sends END and
 * closes the connection. Any failure during the transfer closes the socket and shows a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Text;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public class DownloadOperation : BaseOperation
    {
        private byte[] bytesToSend;
        private string ip;
        private int port;
        private Socket server;

        public DownloadOperation(string macAddress, string ip, int port, Consts.eDownloadMode downloadMode, byte[] bytesToSend)
            : base(3000)
        {
            DownloadPacket downloadPacket = new DownloadPacket();
            packet = downloadPacket;
            this.ip = ip;
            this.port = port;
            this.bytesToSend = bytesToSend;
            downloadPacket.Command = Consts.SETD_STRING;
            downloadPacket.MacAddress = macAddress;
            downloadPacket.DownloadMode = downloadMode;
        }

        public void MoveFileFunction()
        {
           
            try
            {
                 byte[] dataGram= new byte[1024];
                 List<byte> fileBytesList = new List<byte>(bytesToSend);
                IPEndPoint ipep = new IPEndPoint(IPAddress.Parse(ip), port);
                server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                server.Connect(ipep);
                // One pass per chunk that holds bytes, the last one partial; 1024 bytes gives
                // chunks 512 and 512, and an empty file none.
                for (int i = 0; i * Consts.DOWNLOAD_PACKET_BYTES < bytesToSend.Length; i++)
                {
                    // The last chunk is partial: for 1300 bytes, i = 2 gives min(512, 1300 - 1024)
                    // = 276.
                    int limit = Math.Min(Consts.DOWNLOAD_PACKET_BYTES, bytesToSend.Length - i * Consts.DOWNLOAD_PACKET_BYTES);
                    byte[] arr = fileBytesList.GetRange(i * Consts.DOWNLOAD_PACKET_BYTES, limit).ToArray();
                    SendData(server, arr);
                    // Blocks until the device answers; the reply's content is not inspected and
                    // only paces the next chunk.
                    server.Receive(dataGram);
                }
                CloseConnection(Consts.END_STRING);
            }
            catch
            {
                if (server != null)
                {
                    server.Close();
                }
                MessageBox.Show(ResourceStr.strUnabletodownloadfile);
            }
        }

        /// <summary>
        /// Relies on server having been connected by MoveFileFunction; the message is sent as
        /// ASCII, so END is three bytes.
        /// </summary>
        public void CloseConnection(string message)
        {
            SendData(server, Encoding.ASCII.GetBytes(message));
            server.Shutdown(SocketShutdown.Both);
            server.Close();
        }

        /// <summary>
        /// TCP send data function
        /// </summary>
        private static int SendData(Socket s, byte[] data)
        {
            // Send may accept only part of the data, so this loops, moving the offset forward,
            // until every byte has gone.
            int total = 0;
            int size = data.Length;
            int dataleft = size;
            while (total < size)
            {
                int sent = s.Send(data, total, dataleft, SocketFlags.None);
                total += sent;
                dataleft -= sent;
            }
            return total;
        }

        /// <summary>
        /// TCP receive data function
        /// </summary>
        private static byte[] ReceiveData(Socket s, int size)
        {
            // Reads exactly size bytes across partial receives; if the peer closes first, Receive
            // returns 0 and the five ASCII bytes of exit plus a space replace everything read so
            // far.
            int total = 0;
            int dataleft = size;
            byte[] data = new byte[size];
            while (total < size)
            {
                int recv = s.Receive(data, total, dataleft, SocketFlags.None);
                if (recv == 0)
                {
                    data = Encoding.ASCII.GetBytes("exit ");
                    break;
                }
                total += recv;
                dataleft -= recv;
            }
            return data;
        }
    }
}
