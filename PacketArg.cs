/*
 * Carries one received packet from BaseOperation.ReceiveEvent to its handlers.
 */
using System;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public class PacketArg : EventArgs
    {
        public BasePacket basePacket;

        public PacketArg(BasePacket basePacket)
        {
            this.basePacket = basePacket;
        }
    }
}
