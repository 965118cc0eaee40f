namespace Brarenix.Musketeer.Client.TcpipConfig
{
      /// <summary>
      /// A FullPacket whose command is always set to SETT, for writing settings back to a device.
      /// </summary>
      class SettPacket : FullPacket
    {
        public SettPacket()
            : base()
        {
            Command = "SETT";
        }

        public SettPacket(byte[] buffer)
            : base(buffer)
        {
            Command = "SETT";
        }
    }
}
