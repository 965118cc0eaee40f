/*
 * A FullPacket that writes SETT into its first four bytes on construction, over a new or wrapped
 * buffer.
 */
namespace Brarenix.Musketeer.Client.TcpipConfig
{
      class SettPacket : FullPacket
    {
        public SettPacket()
            : base()
        {
            Command = Consts.SETT_STRING;
        }

        public SettPacket(byte[] buffer)
            : base(buffer)
        {
            Command = Consts.SETT_STRING;
        }
    }
}
