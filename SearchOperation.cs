/*
 * Sends a FIND request and collects replies after a 1 ms wait.
 */
namespace Brarenix.Musketeer.Client.TcpipConfig
{
    public class SearchOperation : BaseOperation
    {
        public SearchOperation()
            : base(1)
        {
            packet = new FindPacket();
        }
    }
}
