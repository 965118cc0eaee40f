// Stand-in for the serial-to-Ethernet units, which are a device and are not rebuilt here. It
// answers on UDP 127.0.0.1:1460 as a unit would, from a 49-byte record per unit: FIND gets every
// record; SETT naming a unit by MAC (bytes 4-9) stores bytes 10-48 into it and gets the new
// record back; SETD naming a unit records its download mode and takes one TCP connection on
// 127.0.0.1 at the unit's local port, answering each block, until END. Anything else is ignored.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class Units : IDisposable
    {
        public const int UdpPort = 1460;
        public const byte ClientMode = 0;
        public const byte MixedMode = 1;

        /// <summary>The units' records, in the order that FIND answers them.</summary>
        public readonly List<byte[]> Records = new List<byte[]>();
        /// <summary>The download mode of the last SETD, and the bytes of the last finished download.</summary>
        public byte? DownloadMode;
        public byte[] Downloaded;
        private UdpClient udp;
        private TcpListener listener;

        public Units()
        {
            Records.Add(Record(0x01, ClientMode));
            Records.Add(Record(0x02, MixedMode));
        }

        /// <summary>A unit with valid settings, MAC 00:1A:2B:3C:4D:last and IP 192.168.1.(99 + last).</summary>
        public static byte[] Record(byte last, byte mode)
        {
            byte[] r = new byte[49];
            Encoding.ASCII.GetBytes("FIND").CopyTo(r, 0);
            new byte[] { 0x00, 0x1A, 0x2B, 0x3C, 0x4D, last }.CopyTo(r, 4);
            r[10] = mode;
            new byte[] { 192, 168, 1, (byte)(99 + last) }.CopyTo(r, 11);
            new byte[] { 255, 255, 255, 0 }.CopyTo(r, 15);
            new byte[] { 192, 168, 1, 1 }.CopyTo(r, 19);
            r[23] = 1470 >> 8; r[24] = 1470 & 0xFF;
            new byte[] { 192, 168, 1, 10 }.CopyTo(r, 25);
            r[29] = 8080 >> 8; r[30] = 8080 & 0xFF;
            r[31] = 0xF4; // 9600
            r[32] = 8; // data bits
            r[34] = 1; // stop bit
            r[44] = 4; r[45] = 4; // version 4.4
            return r;
        }

        public static string Mac(byte[] data)
        {
            return BitConverter.ToString(data, 4, 6).Replace('-', ':');
        }

        public void Start()
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, UdpPort));
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] data;
                try
                {
                    data = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    return; // closed
                }
                string command = data.Length >= 4 ? Encoding.ASCII.GetString(data, 0, 4) : "";
                byte[] unit = data.Length >= 49 ? Records.Find(r => Mac(r) == Mac(data)) : null;
                if (command == "FIND")
                {
                    foreach (byte[] record in Records)
                    {
                        udp.Send(record, record.Length, from);
                    }
                }
                else if (command == "SETT" && unit != null)
                {
                    Array.Copy(data, 10, unit, 10, 39);
                    Console.WriteLine("SETT {0}: stored {1}", Mac(unit), BitConverter.ToString(unit, 10));
                    udp.Send(unit, unit.Length, from);
                }
                else if (command == "SETD" && unit != null)
                {
                    DownloadMode = data[10];
                    Console.WriteLine("SETD {0}: download mode {1}", Mac(unit), data[10]);
                    listener = new TcpListener(IPAddress.Loopback, unit[23] << 8 | unit[24]);
                    listener.Start();
                    new Thread(Download) { IsBackground = true }.Start();
                }
            }
        }

        private void Download()
        {
            List<byte> received = new List<byte>();
            byte[] block = new byte[1024];
            using (Socket client = listener.AcceptSocket())
            {
                listener.Stop();
                while (true)
                {
                    int n = client.Receive(block);
                    if (n == 0)
                    {
                        return; // closed before END
                    }
                    if (n == 3 && Encoding.ASCII.GetString(block, 0, 3) == "END")
                    {
                        break;
                    }
                    received.AddRange(new ArraySegment<byte>(block, 0, n));
                    client.Send(Encoding.ASCII.GetBytes("OK"));
                }
            }
            Downloaded = received.ToArray();
            Console.WriteLine("Download finished: {0} bytes", Downloaded.Length);
        }

        public void Dispose()
        {
            udp.Close();
            if (listener != null)
            {
                listener.Stop();
            }
        }

        static void Main()
        {
            using (Units units = new Units())
            {
                units.Start();
                Console.WriteLine("Units {0} and {1} answer on 127.0.0.1:{2}", Mac(units.Records[0]), Mac(units.Records[1]), UdpPort);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
