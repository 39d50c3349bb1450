using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace IPInstaller_V2
{
    /// <summary>
    /// Single device settings. The caller fills the members before ShowDialog; set sends one
    /// update packet to the device's MAC and closes with OK, after which the caller searches again.
    /// </summary>
    public partial class Property : Form
    {
        public Property()
        {
            InitializeComponent();
            this.Text = Localize.property;
            macLabel.Text = Localize.mac;
            fwLabel.Text = Localize.fw;
            ipLabel.Text = Localize.ip;
            subLabel.Text = Localize.sub;
            gatewayLabel.Text = Localize.gateway;
            dns1Label.Text = Localize.dns1;
            dns2Label.Text = Localize.dns2;
            dns3Label.Text = Localize.dns3;
            portLabel.Text = Localize.port;
            usernameLabel.Text = Localize.username;
            passwordLabel.Text = Localize.password;
            setButton.Text = Localize.set;
            cancelButton.Text = Localize.cancel;
        }

        public string MAC_Address
        {
            get { return macTextBox.Text; }
            set { macTextBox.Text = value; }
        }
        public string Firmware
        {
            get { return fwTextBox.Text; }
            set { fwTextBox.Text = value; }
        }
        public string IP
        {
            get { return ipTextBox.Text; }
            set { ipTextBox.Text = value; }
        }
        public string Subnet
        {
            get { return subTextBox.Text; }
            set { subTextBox.Text = value; }
        }
        public string Gateway
        {
            get { return gatewayTextBox.Text; }
            set { gatewayTextBox.Text = value; }
        }
        public string DNS1
        {
            get { return dns1TextBox.Text; }
            set { dns1TextBox.Text = value; }
        }
        public string DNS2
        {
            get { return dns2TextBox.Text; }
            set { dns2TextBox.Text = value; }
        }
        public string DNS3
        {
            get { return dns3TextBox.Text; }
            set { dns3TextBox.Text = value; }
        }
        public string Port
        {
            get { return portTextBox.Text; }
            set { portTextBox.Text = value; }
        }

        /// <summary>
        /// A field that is not an address or a port leaves the dialog open with the message, and
        /// nothing is sent.
        /// </summary>
        private void setButton_Click(object sender, EventArgs e)
        {
            try
            {
                SendUpdate(MAC_Address, IP, Subnet, Gateway, DNS1, DNS2, DNS3, Port, usernameTextBox.Text, passwordTextBox.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Localize.property, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Builds the update packet as defaultIPTestingToolStripMenuItem_Click does and broadcasts
        /// it to DPort; only the device with this MAC and web account takes it. Every field is
        /// converted before the send, so a bad one throws and nothing goes out.
        /// </summary>
        public static void SendUpdate(string mac, string ip, string subnet, string gateway, string dns1, string dns2, string dns3, string port, string username, string password)
        {
            DalrotoPacket update = new DalrotoPacket();
            update.SzServId = "96c363be-b894-43b5-8501-ae5c00e779b3";
            update.SzCommId = Guid.NewGuid().ToString();
            update.WLength = 0x0140;
            update.BMustKnow = new byte[1] { 0x00 };
            update.BOpCode = "1";
            string[] MACaddrArrary = mac.Split('-');
            update.SMacAddr = new byte[6] { Convert.ToByte(MACaddrArrary[0], 16), Convert.ToByte(MACaddrArrary[1], 16), Convert.ToByte(MACaddrArrary[2], 16), Convert.ToByte(MACaddrArrary[3], 16), Convert.ToByte(MACaddrArrary[4], 16), Convert.ToByte(MACaddrArrary[5], 16) };
            update.DWIpAddr = ToAddress(ip);
            update.DWSubnetMask = ToAddress(subnet);
            update.DWGateway = ToAddress(gateway);
            update.DWDns1 = ToAddress(dns1);
            update.DWDns2 = ToAddress(dns2);
            update.DWDns3 = ToAddress(dns3);
            update.WHttpPort = Convert.ToUInt16(port);
            update.UserName = username;
            update.PassWord = password;
            update.FillUpdatePacket();
            UdpClient udpClient = new UdpClient();
            IPEndPoint iep = new IPEndPoint(IPAddress.Broadcast, IPInstaller.DPort);
            udpClient.Send(update.Buffer, update.Buffer.Length, iep);
            udpClient.Close();
        }

        /// <summary>
        /// "a.b.c.d" to four bytes; anything else, an empty text among them, throws.
        /// </summary>
        public static byte[] ToAddress(string text)
        {
            string[] IPaddrArray = text.Split('.');
            if (IPaddrArray.Length != 4)
            {
                throw new FormatException("\"" + text + "\": " + new FormatException().Message);
            }
            return new byte[4] { Convert.ToByte(IPaddrArray[0]), Convert.ToByte(IPaddrArray[1]), Convert.ToByte(IPaddrArray[2]), Convert.ToByte(IPaddrArray[3]) };
        }
    }
}
