/*
 * Runs a download against the Units server on loopback. It sends a 1024-byte file to unit
 * 00:1A:2B:3C:4D:01 at port 1470 in Update mode. It then checks the mode recorded by SETD, moves
 * the file on its own thread, and compares the unit's received bytes with the file.
 */
using System.IO;
using System.Threading;
using Brarenix.Musketeer.Client.TcpipConfig;
using DeviceStandIn;
using Xunit;

namespace TcpipConfig.Tests
{
    public class DownloadTests
    {
        [Fact]
        public void DownloadSendsTheFileToTheUnitInBlocks()
        {
            Settings.Default["BroadcastAddress"] = "127.0.0.1";
            byte[] file = new byte[1024];
            for (int i = 0; i < file.Length; i++)
            {
                // The byte wraps past 255: for i = 40, 280 is stored as 24.
                file[i] = (byte)(i * 7);
            }
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, file);
            using (Units units = new Units())
            {
                units.Start();
                DownloadOperation download = new DownloadOperation("00:1A:2B:3C:4D:01", "127.0.0.1", 1470, Consts.eDownloadMode.Update, MainHelper.GetBytesFromFile(path));
                ManualResetEvent finished = new ManualResetEvent(false);
                download.FinishEvent += (source, e) => finished.Set();
                download.RunOperationThread();
                Assert.True(finished.WaitOne(15000));
                Assert.Equal((byte)Consts.eDownloadMode.Update, units.DownloadMode);
                Thread mover = new Thread(download.MoveFileFunction) { IsBackground = true };
                mover.Start();
                // A transfer that waits for an answer to an empty block never ends.
                Assert.True(mover.Join(10000));
                // Downloaded is set on the server's thread only after END arrives, so the test
                // polls for it.
                Assert.True(FormTests.PumpUntil(() => units.Downloaded != null, 5000));
                Assert.Equal(file, units.Downloaded);
            }
            File.Delete(path);
        }
    }
}
