using System.Windows.Forms;

namespace IPInstaller_V2
{
    /// <summary>
    /// Stand-in for the label printing window, whose printer is not part of this program: the
    /// plainest Form that keeps the address it is given and shows it in its title.
    /// </summary>
    public class barcode : Form
    {
        public string IP;

        public void setIPValue(string ip)
        {
            IP = ip;
            Text = ip;
        }
    }
}
