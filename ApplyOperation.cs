namespace Brarenix.Musketeer.Client.TcpipConfig
{
    /// <summary>
    /// Builds a SETT packet from a device's received settings buffer, overwrites the editable
    /// fields, and broadcasts it with a 12 second wait before listening.
    /// </summary>
    public class ApplyOperation : BaseOperation
    {
        /// <summary>
        /// The sendBuffer must be at least 49 bytes, since setters write up to index 48.
        /// </summary>
        public ApplyOperation(byte[] sendBuffer, string ipAddress, string subnet, string gateway, int port, string serverAddress,
            int serverPort, Consts.eSerialSpeed speed, Consts.eMode mode, int delimiterIdleTime, int delimiterTime,
            Consts.eDhcpOption dhcpOption, Consts.eFlowControl flowControl, Consts.eSerialDataSize serialDataSize,
            byte stopBit, Consts.eParity parity, byte delimiterSize)
            : base(12000)
        {
            // SettPacket wraps sendBuffer without copying and rewrites its first four bytes to
            // SETT.
            packet = new SettPacket(sendBuffer);
            (packet as SettPacket).IpAddress = ipAddress;
            (packet as SettPacket).SubnetMask = subnet;
            (packet as SettPacket).GatewayAddress = gateway;
            (packet as SettPacket).Port = port;
            (packet as SettPacket).ServerAddress = serverAddress;
            (packet as SettPacket).ServerPort = serverPort;
            (packet as SettPacket).SerialSpeed = speed;
            (packet as SettPacket).Mode = mode;
            (packet as SettPacket).DelimiterIdleTime = delimiterIdleTime;
            (packet as SettPacket).DelimiterTime = delimiterTime;
            (packet as SettPacket).DhcpOption = dhcpOption;
            (packet as SettPacket).FlowControl = flowControl;
            (packet as SettPacket).SerialDataSize = serialDataSize;
            (packet as SettPacket).Parity = parity;
            (packet as SettPacket).StopBit = stopBit;
            (packet as SettPacket).DebugCode = Consts.eDebugCode.On;
            (packet as SettPacket).DelimiterChar = 0;
            (packet as SettPacket).DelimiterSize = delimiterSize;
            (packet as SettPacket).UdpOption = 0;
        }
    }
}
