using System.Windows.Forms;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    /// <summary>
    /// The wait window shown over the main window while an operation runs.
    /// </summary>
    public partial class frmStatus : Form
    {
        public frmStatus()
        {
            InitializeComponent();
        }
    }
}
