using System.Windows.Forms;

namespace IPInstaller_V2
{
    /// <summary>
    /// Stand-in for the video test window, whose player is not part of this program: the plainest
    /// Form that keeps the address it is given and shows it in its title.
    /// </summary>
    public class h264test : Form
    {
        public string IP;

        public void setValue(string ip)
        {
            IP = ip;
            Text = ip;
        }
    }
}
