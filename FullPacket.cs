/*
 * Reads and writes the named fields of the 49-byte settings record directly in the wrapped buffer,
 * each property at a fixed offset. The command is at 0–3, the MAC at 4–9 and the mode at 10; IP,
 * subnet and gateway start at 11, 15 and 19, the local port is at 23–24, the server address at
 * 25–28 and the server port at 29–30. Serial and delimiter settings fill 31–42, and single-byte
 * options fill 43–48. Nothing is cached, so a read always reflects the current buffer, and a
 * buffer shorter than an accessed offset throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public class FullPacket : BasePacket
    {
        public FullPacket()
            : base(Consts.FULL_BUFFER_SIZE)
        {
        }

        /// <summary>
        /// Wraps the given array without copying, so property writes change the caller's array.
        /// </summary>
        public FullPacket(byte[] buffer)
            : base(buffer)
        {
        }

        public string MacAddress
        {
            get
            {
                // The six raw bytes are shown as colon-separated hex, as in 00:1A:2B:3C:4D:5E.
                return PacketHelper.BytesToMac(new List<byte>(buffer).GetRange(4, 6).ToArray());
            }
            set
            {
                Array.Copy(PacketHelper.MacToBytes(value), 0, buffer, 4, 6);
            }
        }

        public Consts.eMode Mode
        {
            get
            {
                // Casts the raw byte; Client is 0, Mixed 1, Server 2, and any other byte gives an
                // unnamed eMode value.
                return (Consts.eMode)buffer[10];
            }
            set
            {
                buffer[10] = (byte)value;
            }
        }

        public string IpAddress
        {
            get
            {
                return PacketHelper.BytesToIp(new List<byte>(buffer).GetRange(11, 4).ToArray());
            }
            set
            {
                // The address string must have four dot-separated parts, each 0–255, or IpToBytes
                // throws.
                Array.Copy(PacketHelper.IpToBytes(value), 0, buffer, 11, 4);
            }
        }

        public string SubnetMask
        {
            get
            {
                return PacketHelper.BytesToIp(new List<byte>(buffer).GetRange(15, 4).ToArray());
            }
            set
            {
                Array.Copy(PacketHelper.IpToBytes(value), 0, buffer, 15, 4);
            }
        }

        public string GatewayAddress
        {
            get
            {
                return PacketHelper.BytesToIp(new List<byte>(buffer).GetRange(19, 4).ToArray());
            }
            set
            {
                Array.Copy(PacketHelper.IpToBytes(value), 0, buffer, 19, 4);
            }
        }

        public int Port
        {
            get
            {
                // The port is stored high byte first; the getter reverses it to low byte first,
                // and BytesToPort pads it to four bytes for BitConverter. On a little-endian host
                // that gives the value back: 5001 is stored as 0x13 0x89, reversed to 0x89 0x13,
                // and read as 0x00001389 = 5001.
                byte[] arr = new List<byte>(buffer).GetRange(23, 2).ToArray();
                Array.Reverse(arr, 0, arr.Length);
                return PacketHelper.BytesToPort(arr);
            }
            set
            {
                // PortToBytes keeps only the low 16 bits, so a value above 65535 wraps: 70000 is
                // stored as 4464.
                Array.Copy(PacketHelper.PortToBytes(value), 0, buffer, 23, 2);
            }
        }

        public string ServerAddress
        {
            get
            {
                return PacketHelper.BytesToIp(new List<byte>(buffer).GetRange(25, 4).ToArray());
            }
            set
            {
                Array.Copy(PacketHelper.IpToBytes(value), 0, buffer, 25, 4);
            }
        }

        public int ServerPort
        {
            get
            {
                byte[] arr = new List<byte>(buffer).GetRange(29, 2).ToArray();
                Array.Reverse(arr, 0, arr.Length);
                return PacketHelper.BytesToPort(arr);
            }
            set
            {
                Array.Copy(PacketHelper.PortToBytes(value), 0, buffer, 29, 2);
            }
        }

        public Consts.eSerialSpeed SerialSpeed
        {
            get
            {
                return (Consts.eSerialSpeed)buffer[31];
            }
            set
            {
                // Every eSerialSpeed code fits in one byte, so the cast loses nothing.
                buffer[31] = (byte)value;
            }
        }

        public Consts.eSerialDataSize SerialDataSize
        {
            get
            {
                return (Consts.eSerialDataSize)buffer[32];
            }
            set
            {
                buffer[32] = (byte)value;
            }
        }

        public Consts.eParity Parity
        {
            get
            {
                return (Consts.eParity)buffer[33];
            }
            set
            {
                buffer[33] = (byte)value;
            }
        }

        public byte StopBit
        {
            get
            {
                return buffer[34];
            }
            set
            {
                buffer[34] = value;
            }
        }

        public Consts.eFlowControl FlowControl
        {
            get
            {
                return (Consts.eFlowControl)buffer[35];
            }
            set
            {
                buffer[35] = (byte)value;
            }
        }

        public byte DelimiterChar
        {
            get
            {
                return buffer[36];
            }
            set
            {
                buffer[36] = value;
            }
        }

        public byte DelimiterSize
        {
            get
            {
                // Reads bytes 37–38 as a big-endian number. The setter always clears byte 37, so
                // bytes 0 and 5 read as 5, while any nonzero byte 37 pushes the sum above 255 and
                // makes byte.Parse throw an OverflowException.
                return byte.Parse((buffer[38] + buffer[37] * 256).ToString());
            }
            set
            {
                buffer[37] = 0;
                buffer[38] = value;
            }
        }

        public int DelimiterTime
        {
            get
            {
                // Big-endian, matching the order PortToBytes writes: 1000 is stored as 0x03 0xE8
                // and read as 3 * 256 + 232 = 1000.
                return buffer[39] * 256 + buffer[40];
            }
            set
            {
               Array.Copy(PacketHelper.PortToBytes(value), 0, buffer, 39, 2);
            }
        }

        public int DelimiterIdleTime
        {
            get
            {
                return buffer[41] * 256 + buffer[42];
            }
            set
            {
                Array.Copy(PacketHelper.PortToBytes(value), 0, buffer, 41, 2);
            }
        }

        public Consts.eDebugCode DebugCode
        {
            get
            {
                return (Consts.eDebugCode)buffer[43];
            }
            set
            {
                buffer[43] = (byte)value;
            }
        }

        public byte SoftwareMajorVersion
        {
            get
            {
                return buffer[44];
            }
            set
            {
                buffer[44] = value;
            }
        }

        public byte SoftwareMinorVersion
        {
            get
            {
                return buffer[45];
            }
            set
            {
                buffer[45] = value;
            }
        }

        public Consts.eDhcpOption DhcpOption
        {
            get
            {
                return (Consts.eDhcpOption)buffer[46];
            }
            set
            {
                buffer[46] = (byte)value;
            }
        }

        public byte UdpOption
        {
            get
            {
                return buffer[47];
            }
            set
            {
                buffer[47] = value;
            }
        }

        public byte Connect
        {
            get
            {
                return buffer[48];
            }
            set
            {
                buffer[48] = value;
            }
        }
    }
}
