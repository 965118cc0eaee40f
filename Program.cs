/*
 * Enables visual styles, then runs the configuration window as the message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmTcpipConfig());
        }
    }
}
