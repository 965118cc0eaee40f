/*
 * Builds the search request: a 4-byte buffer holding only FIND.
 */
namespace Brarenix.Musketeer.Client.TcpipConfig
{
    class FindPacket : BasePacket
    {
        public FindPacket()
            : base(Consts.BASE_BUFFER_SIZE)
        {
            Command = Consts.FIND_STRING;
        }
    }
}
