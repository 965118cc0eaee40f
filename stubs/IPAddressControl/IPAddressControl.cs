// Stand-in for the outside IPAddressControlLib.IPAddressControl, which no registry serves here.
// A plain TextBox holding a dotted address as its Text, with the two members that the main
// window's Designer sets beside a TextBox's own.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }
    }
}
