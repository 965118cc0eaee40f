/*
 * Wraps a byte array as a packet whose first four bytes hold an ASCII command.
 */
using System;
using System.Text;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public class BasePacket
    {
        protected byte[] buffer;

        public byte[] Buffer
        {
            get { return buffer; }
            set { buffer = value; }
        }

        public BasePacket(int size)
        {
            buffer = new byte[size];
        }

        public BasePacket(byte[] buffer)
        {
            this.buffer = buffer;
        }

        public string Command
        {
            get
            {
                return Encoding.ASCII.GetString(buffer, 0, 4);
            }
            set
            {
                // Writes the command's ASCII bytes from index 0 on; END takes only three bytes,
                // leaving byte 3 unchanged.
                Array.Copy(Encoding.ASCII.GetBytes(value), buffer, Encoding.ASCII.GetBytes(value).Length);
            }
        }
    }
}
