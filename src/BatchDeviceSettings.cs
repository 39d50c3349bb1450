using System.Windows.Forms;

namespace IPInstaller_V2
{
    /// <summary>
    /// The settings that a batch gives to every selected device. The caller fills the members
    /// from the current row before ShowDialog and reads them back after OK.
    /// </summary>
    public partial class BatchDeviceSettings : Form
    {
        public BatchDeviceSettings()
        {
            InitializeComponent();
            this.Text = Localize.batchsetting;
            ipLabel.Text = Localize.ip;
            subLabel.Text = Localize.sub;
            gatewayLabel.Text = Localize.gateway;
            dns1Label.Text = Localize.dns1;
            dns2Label.Text = Localize.dns2;
            dns3Label.Text = Localize.dns3;
            portLabel.Text = Localize.port;
            IncIPCheckBox.Text = Localize.IncIP;
            setButton.Text = Localize.set;
            cancelButton.Text = Localize.cancel;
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
        /// Give each next device the address after the one before it.
        /// </summary>
        public bool IncIP
        {
            get { return IncIPCheckBox.Checked; }
            set { IncIPCheckBox.Checked = value; }
        }
    }
}
