using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IPInstaller_V2
{
    /// <summary>
    /// Sends the batch's update packet to each MAC in turn once shown, and lists each MAC with
    /// the address sent to it (or why nothing was sent) until the user closes it.
    /// </summary>
    public partial class BatchProcess : Form
    {
        public List<string> MACAddr;
        public string IP;
        public string Subnet;
        public string Gateway;
        public string DNS1;
        public string DNS2;
        public string DNS3;
        public string Port;
        /// <summary>
        /// With IncIP the first MAC gets IP and each next one the address after the last one
        /// sent; without it all get IP.
        /// </summary>
        public bool IncIP;

        public BatchProcess()
        {
            InitializeComponent();
            this.Text = Localize.batchsetting;
        }

        private void BatchProcess_Shown(object sender, EventArgs e)
        {
            string ip = IP;
            foreach (string mac in MACAddr)
            {
                try
                {
                    Property.SendUpdate(mac, ip, Subnet, Gateway, DNS1, DNS2, DNS3, Port, "root", "");
                    listBox1.Items.Add(mac + "  " + ip);
                    if (IncIP)
                    {
                        byte[] b = Property.ToAddress(ip);
                        uint next = ((uint)b[0] << 24 | (uint)b[1] << 16 | (uint)b[2] << 8 | b[3]) + 1;
                        ip = (next >> 24) + "." + (next >> 16 & 255) + "." + (next >> 8 & 255) + "." + (next & 255);
                    }
                }
                catch (Exception ex)
                {
                    listBox1.Items.Add(mac + "  " + ex.Message);
                }
            }
        }
    }
}
