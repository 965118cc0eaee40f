/*
 * Shows a fixed dialog with the application's product name and version, which closes when OK is
 * clicked or Enter is pressed.
 */
using System;
using System.Windows.Forms;

namespace Brarenix.Musketeer.Client.TcpipConfig
{
    /// <summary>
    /// Shows the product name and version.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
        }
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
