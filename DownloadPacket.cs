/*
 * Lays out the 49-byte SETD download request: the caller sets the command in bytes 0–3, the MAC
 * address goes in bytes 4–9 as six raw bytes, and the download mode is one byte at index 10; every
 * other byte stays zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    class DownloadPacket : BasePacket
    {
        public string MacAddress
        {
            get
            {
                return PacketHelper.BytesToMac(new List<byte>(buffer).GetRange(4, 6).ToArray());
            }
            set
            {
                Array.Copy(PacketHelper.MacToBytes(value), 0, buffer, 4, 6);
            }
        }

        public Consts.eDownloadMode DownloadMode
        {
            get
            {
                return (Consts.eDownloadMode)buffer[10];
            }
            set
            {
                buffer[10] = (byte)value;
            }
        }

        public DownloadPacket()
            : base(Consts.FULL_BUFFER_SIZE)
        {
        }
    }
}
