/*
 * Builds a settings (SETT) request in the caller's sendBuffer from the given network, serial and
 * delimiter values. It then runs as a BaseOperation that waits 12 seconds between sending the
 * request and listening for replies.
 */
namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public class ApplyOperation : BaseOperation
    {
        public ApplyOperation(byte[] sendBuffer, string ipAddress, string subnet, string gateway, int port, string serverAddress,
            int serverPort, Consts.eSerialSpeed speed, Consts.eMode mode, int delimiterIdleTime, int delimiterTime,
            Consts.eDhcpOption dhcpOption, Consts.eFlowControl flowControl, Consts.eSerialDataSize serialDataSize,
            byte stopBit, Consts.eParity parity, byte delimiterSize)
            : base(12000)
        {
            // SettPacket wraps sendBuffer without copying and writes SETT into its first four
            // bytes, so every field set below lands in sendBuffer itself, which must reach at
            // least index 47; bytes not set here, such as the MAC address at 4–9, keep what the
            // caller put there.
            SettPacket settPacket = new SettPacket(sendBuffer);
            packet = settPacket;
            settPacket.IpAddress = ipAddress;
            settPacket.SubnetMask = subnet;
            settPacket.GatewayAddress = gateway;
            settPacket.Port = port;
            settPacket.ServerAddress = serverAddress;
            settPacket.ServerPort = serverPort;
            settPacket.SerialSpeed = speed;
            settPacket.Mode = mode;
            settPacket.DelimiterIdleTime = delimiterIdleTime;
            settPacket.DelimiterTime = delimiterTime;
            settPacket.DhcpOption = dhcpOption;
            settPacket.FlowControl = flowControl;
            settPacket.SerialDataSize = serialDataSize;
            settPacket.Parity = parity;
            settPacket.StopBit = stopBit;
            settPacket.DebugCode = Consts.eDebugCode.On;
            settPacket.DelimiterChar = Consts.DELIMITER_CHAR;
            settPacket.DelimiterSize = delimiterSize;
            settPacket.UdpOption = Consts.UDP_OPTION;
        }
    }
}
