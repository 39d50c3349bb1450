/*
 * Finds network devices with two UDP broadcast protocols, lists them in a grid, and launches
 * single or batch settings, auto IP, a web page and test forms from the grid's rows. A search
 * clears the table and resets the shared index, then runs the Dalroto exchange and the Hunt
 * exchange one after the other on the UI thread. Each exchange stores raw 1024-byte replies in
 * ListData. Only when the Hunt receive times out does PrintDataRow decode every stored reply into
 * myDatatable, which is bound to the grid. Menu handlers read cells by position 0 to 9, so they
 * depend on the column order built in Form1_Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Drawing;
using System.Resources;
using System.Reflection;


namespace IPInstaller_V2
{

    public partial class IPInstaller : Form
    {
        /// <summary>
        /// Culture that CheckLanguage applies to the UI thread. The constructor and each language
        /// menu handler replace it before calling CheckLanguage.
        /// </summary>
        CultureInfo ci = new CultureInfo(CultureInfo.CurrentCulture.Name);
        /// <summary>
        /// Looks up localized text for the status label, menu items and column headers. GetString
        /// without a culture argument uses the thread's CurrentUICulture, so the text follows
        /// whatever CheckLanguage last set.
        /// </summary>
        private static ResourceManager rm = new ResourceManager("IPInstaller_V2.Localize", Assembly.GetExecutingAssembly());
        /// <summary>
        /// Holds one row per decoded reply, with ten columns in the fixed order model, IP, MAC,
        /// firmware, subnet, gateway, three DNS servers and port. Brocastbutton_Click_1 clears it
        /// before each search.
        /// </summary>
        DataTable myDatatable = new DataTable();
        /// <summary>
        /// Dalroto requests go to DPort and replies are read on SPort. Hunt uses 4022 for both.
        /// </summary>
        internal const Int32 DPort = 58797;
        const Int32 SPort = 58798;
        const Int32 HDPort = 4022;
        const Int32 HSPort = 4022;
        /// <summary>
        /// Created once for each form instance and sent in every Dalroto search. PrintDataRow
        /// treats a reply as Dalroto only if its 36 bytes at offset 40 equal this GUID's default
        /// string, which is always 36 characters long.
        /// </summary>
        Guid commID = Guid.NewGuid();
        /// <summary>
        /// Set from the first address that DNS resolves for the host name, and used as the bind
        /// address for the receive socket.
        /// </summary>
        IPAddress ipAddress;

        /// <summary>
        /// Dalroto duplicate keys, one pair per stored reply: [i,0] is the IP text and [i,1] the
        /// MAC text. The rows stay parallel to ListData through the shared index. A 201st stored
        /// reply would index past the 200 rows.
        /// </summary>
        string[,] ChectDuplicateList = new string[200, 2];
        /// <summary>
        /// Scratch key for the reply just received, compared against every filled row of
        /// ChectDuplicateList.
        /// </summary>
        string[,] ChectDuplicateTemp = new string[1, 2];
        /// <summary>
        /// Count of stored replies, shared by both protocols. Hunt replies are appended after the
        /// Dalroto ones.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Raw reply buffers, 200 rows of Packsize bytes each. Row i is filled by DataCopy when
        /// index equals i.
        /// </summary>
        byte[,] ListData = new byte[200, Packsize];
        /// <summary>
        /// Rebuilt from the selected rows by the batch, auto-IP and default-IP handlers each time
        /// they run.
        /// </summary>
        List<string> MACAddr;

        /// <summary>
        /// Progress values set at fixed points of a search: 0 before Dalroto, 5 once its request is
        /// sent, 65 when Hunt starts, and 70 before rows are printed. The bar runs from 0 to 100.
        /// </summary>
        const int Brocast_Dalroto = 0;
        const int ProcessDalroto = 5;
        const int Brocast_Hunt = 65;
        const int PrinterInfo = 70;
        /// <summary>
        /// Size of each receive buffer and of each ListData row. PrintDataRow reads fields at
        /// offsets up to 302, which all fall within this size.
        /// </summary>
        const int Packsize = 1024;
        const int defaultSendBufferSize = 2048;
        public bool BurnInFormFlag;

        public IPInstaller()
        {
            // Fixes en-US before InitializeComponent, so ApplyResources in the designer code loads
            // the en-US resources. The user's own culture is not used unless a language item is
            // picked.
            ci = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            InitializeComponent();
        }
        //Get the IP address for local Host
        public string GetLocalIP()
        {
            // Returns the last entry of the host's address list. An empty list makes the index -1
            // and throws.
            string myhost = Dns.GetHostName();
            IPHostEntry myipEntry = Dns.GetHostEntry(myhost);
            IPAddress[] myIPaddress = myipEntry.AddressList;
            return myIPaddress[myIPaddress.Length - 1].ToString();
        }

        //Save received data from socket into receive byte array
        public bool DataCopy(byte[] data, byte[,] ListData, int index, int Length)
        {
            // Copies the first Length bytes of data into row index of ListData. Any other bytes in
            // that row stay as they were. An index of 200 or more throws IndexOutOfRangeException,
            // which ends the calling receive loop through its catch. The method always returns
            // true.
            int i;
            for (i = 0; i < Length; i++)
            {
                ListData[index, i] = data[i];
            }
            return (true);
        }

        //Print the data which received from network.
        public void PrintDataRow(byte[,] Sourcedata, int listCount)
        {
            // Advances the bar by one Step (5) before decoding and once more after. Called after
            // the value is set to 70, the bar ends at 80.
            this.progressBar1.PerformStep();
            // One buffer is reused for every stored reply. Each pass overwrites all Packsize
            // bytes, so nothing carries over from the previous row.
            byte[] data = new byte[Packsize];
            for (int j = 0; j < listCount; j++)
            {
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = Sourcedata[j, i];
                }

                //Processing the Dalroto Packet display
                if (Encoding.Default.GetString(data, 40, 36) == commID.ToString())
                {
                    DataRow row = myDatatable.NewRow();
                    row[1] = data[92].ToString() + "." + data[93].ToString() + "." + data[94].ToString() + "." + data[95].ToString("000");

                    // BitConverter gives dash-separated hex pairs such as 00-1A-2B-3C-4D-5E,
                    // lowered here to 00-1a-2b-3c-4d-5e. Split gives six parts: part 1 is the
                    // second byte and part 5 the last, which identifyModel tests.
                    row[2] = BitConverter.ToString(data, 84, 6).ToLower();
                    string[] OEMCode = row[2].ToString().Split('-');
                    // A result of "0" means the MAC gives no model, so the model name is taken
                    // from the 16 bytes at offset 287, with trailing NULs trimmed.
                    if (identifyModel(OEMCode[1], OEMCode[5]) == "0")
                    {
                        row[0] = Encoding.Default.GetString(data, 287, 16).Trim('\0');
                    }
                    else
                    {
                        row[0] = identifyModel(OEMCode[1], OEMCode[5]);
                    }

                    // Firmware text occupies 32 bytes at offset 255. The four dotted fields after
                    // it are subnet, gateway, DNS1 and DNS2, at 96, 100, 104 and 108.
                    row[3] = Encoding.Default.GetString(data, 255, 32).Trim('\0');
                    row[4] = data[96].ToString() + "." + data[97].ToString() + "." + data[98].ToString() + "." + data[99].ToString();
                    row[5] = data[100].ToString() + "." + data[101].ToString() + "." + data[102].ToString() + "." + data[103].ToString();
                    row[6] = data[104].ToString() + "." + data[105].ToString() + "." + data[106].ToString() + "." + data[107].ToString();
                    row[7] = data[108].ToString() + "." + data[109].ToString() + "." + data[110].ToString() + "." + data[111].ToString();
                    row[8] = data[112].ToString() + "." + data[113].ToString() + "." + data[114].ToString() + "." + data[115].ToString();
                    // Port is stored big-endian in bytes 116 and 117. For example, 0x1F and 0x90
                    // become the text "1F90", which parses as 8080. The cell holds a UInt32, while
                    // Hunt rows hold a string, and callers compare only its ToString.
                    row[9] = Convert.ToUInt32(data[116].ToString("X2") + data[117].ToString("X2"), 16);
                    myDatatable.Rows.Add(row);

                    // Resizes every column to its contents after each added row, so widths track
                    // the longest values seen so far.
                    this.DataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }
                else if (Encoding.Default.GetString(data, 0, 5) == "IPCam")
                {
                    DataRow row = myDatatable.NewRow();
                    // Padded the same way as the Dalroto IP, so CheckZeroIP works for rows from
                    // either protocol.
                    row[1] = data[10].ToString() + "." + data[11].ToString() + "." + data[12].ToString() + "." + data[13].ToString("000");
                    row[2] = BitConverter.ToString(data, 14, 6).ToLower();
                    string[] OEMCode = row[2].ToString().Split('-');
                    if (identifyModel(OEMCode[1], OEMCode[5]) == "0")
                    {
                        row[0] = Encoding.Default.GetString(data, 287, 16).Trim('\0');
                    }
                    else
                    {
                        row[0] = identifyModel(OEMCode[1], OEMCode[5]);
                    }

                    // Hunt rows leave firmware (column 3) and DNS3 (column 8) unset, so those
                    // cells hold DBNull, whose ToString is an empty string.
                    row[4] = data[20].ToString() + "." + data[21].ToString() + "." + data[22].ToString() + "." + data[23].ToString();
                    row[5] = data[27].ToString() + "." + data[28].ToString() + "." + data[29].ToString() + "." + data[30].ToString();
                    row[6] = data[61].ToString() + "." + data[62].ToString() + "." + data[63].ToString() + "." + data[64].ToString();
                    row[7] = data[65].ToString() + "." + data[66].ToString() + "." + data[67].ToString() + "." + data[68].ToString();
                    // Four port characters are copied from bytes 50 to 53 into a five-byte buffer.
                    // The fifth byte stays zero, and Trim removes trailing NULs. For example, "80"
                    // followed by two zeros becomes "80".
                    byte[] buffer = new byte[5];

                    for (int k = 50; k < 54; k++)
                    {
                        buffer[k - 50] = data[k];
                    }
                    string str = Encoding.ASCII.GetString(buffer).Trim('\0');
                    row[9] = str;
                    myDatatable.Rows.Add(row);

                    this.DataGridView1.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                }

            }
            this.progressBar1.PerformStep();
        }

        //Broadcast and receive thread for Hunt Protocol.
        public void ListenHuntThread()
        {
            try
            {
                HuntPacketOut HuntOutPacket = new HuntPacketOut();

                HuntOutPacket.HoPcEditSign = "PCEdit";
                HuntOutPacket.HoIPFlag = new byte[1] { 0x02 };
                HuntOutPacket.HoEth1 = "eth1";
                HuntOutPacket.HoIP = new byte[4] { 0, 0, 0, 0 };
                HuntOutPacket.HoMac = new byte[6] { 0, 0, 0, 0, 0, 255 };
                HuntOutPacket.HoNetMask = new byte[4] { 0, 0, 0, 0 };
                HuntOutPacket.HoGWFlag = new byte[1] { 0x02 };
                HuntOutPacket.HoGWSign = "00";
                HuntOutPacket.HoGateWay = new byte[4] { 0, 0, 0, 0 };
                HuntOutPacket.HoCamNameFlag = new byte[1] { 0x02 };
                HuntOutPacket.HoPort1Flag = new byte[1] { 0x02 };
                HuntOutPacket.HoPort1Str = "0000";
                HuntOutPacket.HoDNSFlag = new byte[1] { 0x02 };
                HuntOutPacket.HoDNS1 = new byte[4] { 0, 0, 0, 0 };
                HuntOutPacket.HoDNS2 = new byte[4] { 0, 0, 0, 0 };
                HuntOutPacket.HoProtoFlag = new byte[1] { 0x02 };
                HuntOutPacket.HoProto = new byte[1] { 0x02 };
                // Serializes the fields set above into Hobuffer, which is the payload broadcast
                // below.
                HuntOutPacket.FillSearchHuntPacketOut();

                // The receive socket is bound before the request is sent, so that an early reply
                // is read. It binds to the first resolved host address, so only replies arriving
                // for that address are read.
                ipAddress = Dns.Resolve(Dns.GetHostName()).AddressList[0];
                // The receive socket and the broadcast target both use port 4022, and the request
                // goes out from a separate, unbound UdpClient.
                IPEndPoint my_ipend = new IPEndPoint(ipAddress, HSPort);
                IPEndPoint any_ipend = new IPEndPoint(IPAddress.Any, HSPort);

                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                try
                {
                    sock.Bind(my_ipend);

                    UdpClient udpClient = new UdpClient();
                    IPEndPoint iep = new IPEndPoint(IPAddress.Broadcast, HDPort);

                    udpClient.Send(HuntOutPacket.Hobuffer, HuntOutPacket.Hobuffer.Length, iep);
                    udpClient.Close();
                }
                catch (SocketException)
                {
                    // Another socket holds the port, or the request cannot be sent, so no Hunt
                    // reply comes: the receive below fails, which closes the socket and shows the
                    // replies so far.
                }
                // Sets the bar to 65 whether or not the send succeeded.
                this.progressBar1.Value = Brocast_Hunt;

                EndPoint ep = any_ipend;
                // Each reply restarts the 1100 ms wait. The loop ends at the first receive that
                // times out or fails.
                sock.ReceiveTimeout = 1100;
                sock.DontFragment = true;
                sock.EnableBroadcast = true;
                sock.SendBufferSize = defaultSendBufferSize;
                bool Listening = true;


                while (Listening)
                {
                    Application.DoEvents();
                    byte[] recevebuffer = new byte[Packsize];
                    try
                    {
                        sock.ReceiveFrom(recevebuffer, ref ep);
                        // Hunt replies are stored with no duplicate check. They continue from
                        // where the Dalroto replies stopped, since index is not reset between the
                        // two exchanges.
                        DataCopy(recevebuffer, ListData, this.index, recevebuffer.Length);
                        this.index++;
                    }
                    catch
                    {
                        // This catch ends every search, normally through the receive timeout. It
                        // prints every stored reply from both protocols, shows the row count, and
                        // re-enables the search button that Brocastbutton_Click_1 disabled.
                        sock.Close();
                        this.progressBar1.Value = PrinterInfo;
                        PrintDataRow(ListData, this.index);
                        // Status text is Status_3, then the count of rows actually decoded, which
                        // can be fewer than index, then Status_4.
                        this.StatusLabel.Text = rm.GetString("Status_3") + " " + myDatatable.Rows.Count.ToString() + " " + rm.GetString("Status_4");


                        Listening = false;
                        Brocastbutton.Enabled = true;
                    }
                }
            }
            catch (Exception)
            {
                Brocastbutton.Enabled = true;
            }
        }

        //Broadcast and receive thread for Dalroto Protocol.
        public void ListenDalrotoThread()
        {
            try
            {
                DalrotoPacket DalrotoOutPacket = new DalrotoPacket();

                // Fixed service id string sent in every Dalroto packet that this form builds.
                DalrotoOutPacket.SzServId = "96c363be-b894-43b5-8501-ae5c00e779b3";
                DalrotoOutPacket.SzCommId = commID.ToString();
                // 0x01A0 is 416. The MAC is all 0xFF bytes, unlike the update packets, which carry
                // one device's MAC.
                DalrotoOutPacket.WLength = 0x01A0;
                DalrotoOutPacket.BMustKnow = new byte[1] { 0x00 };
                DalrotoOutPacket.BOpCode = "0";
                DalrotoOutPacket.SMacAddr = new byte[6] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                DalrotoOutPacket.FillSearchDalrotoPacket();

                // Bound before the request is sent, so that an early reply is read.
                ipAddress = Dns.Resolve(Dns.GetHostName()).AddressList[0];
                IPEndPoint my_ipend = new IPEndPoint(ipAddress, SPort);
                IPEndPoint any_ipend = new IPEndPoint(IPAddress.Any, SPort);

                Socket sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                try
                {
                    sock.Bind(my_ipend);

                    UdpClient udpClient = new UdpClient();
                    IPEndPoint iep = new IPEndPoint(IPAddress.Broadcast, DPort);

                    udpClient.Send(DalrotoOutPacket.Buffer, DalrotoOutPacket.Buffer.Length, iep);

                    udpClient.Close();
                }
                catch (SocketException)
                {
                    // Closes the socket and rethrows to the outer catch, which shows an error box.
                    // Brocastbutton_Click_1 then still runs the Hunt exchange.
                    sock.Close();
                    throw;
                }

                this.progressBar1.Value = ProcessDalroto;

                EndPoint ep = any_ipend;
                // A 2100 ms wait, restarted after each reply. The first timeout closes the socket
                // and ends the loop.
                sock.ReceiveTimeout = 2100;
                sock.DontFragment = true;
                sock.EnableBroadcast = true;
                sock.SendBufferSize = defaultSendBufferSize;
                bool Listening = true;
                bool MacFlag = true;
                Stopwatch sw = new Stopwatch();
                while (Listening)
                {
                    Application.DoEvents();
                    // The stopwatch times each receive on its own, so the bar moves only on waits
                    // longer than 40 ms.
                    sw.Reset();
                    byte[] recevebuffer = new byte[Packsize];


                    try
                    {
                        sw.Start();
                        sock.ReceiveFrom(recevebuffer, ref ep);

                        // Builds the duplicate key from the IP (bytes 92 to 95) and the MAC (bytes
                        // 84 to 89) as dotted decimal text. This key is used only for comparison
                        // here. Any reply is keyed this way, whatever protocol it belongs to.
                        ChectDuplicateTemp[0, 0] = recevebuffer[92] + "." + recevebuffer[93].ToString() + "." + recevebuffer[94].ToString() + "." + recevebuffer[95].ToString("000");
                        ChectDuplicateTemp[0, 1] = recevebuffer[84] + "." + recevebuffer[85].ToString() + "." + recevebuffer[86].ToString() + "." + recevebuffer[87].ToString("000") + "." + recevebuffer[88].ToString() + "." + recevebuffer[89].ToString();
                        // MacFlag ends false only when some stored entry matches both IP and MAC.
                        // Any other outcome of the loop leaves it true. With index 0 the loop is
                        // skipped and the initial true stands.
                        for (int j = 0; j < index; j++)
                        {
                            if (string.Compare(ChectDuplicateList[j, 0], ChectDuplicateTemp[0, 0]) == 0)
                            {
                                if (string.Compare(ChectDuplicateList[j, 1], ChectDuplicateTemp[0, 1]) == 0)
                                {
                                    MacFlag = false;
                                    break;
                                }
                                else
                                {
                                    MacFlag = true;
                                    continue;
                                }
                            }
                            else
                            {
                                MacFlag = true;
                                continue;
                            }
                        }
                        if (MacFlag == true)
                        {
                            // Records the new key in the row that DataCopy is about to fill,
                            // keeping both arrays aligned by index.
                            ChectDuplicateList[index, 0] = recevebuffer[92] + "." + recevebuffer[93].ToString() + "." + recevebuffer[94].ToString() + "." + recevebuffer[95].ToString("000");
                            ChectDuplicateList[index, 1] = recevebuffer[84] + "." + recevebuffer[85].ToString() + "." + recevebuffer[86].ToString() + "." + recevebuffer[87].ToString("000") + "." + recevebuffer[88].ToString() + "." + recevebuffer[89].ToString();
                            DataCopy(recevebuffer, ListData, this.index, recevebuffer.Length);
                            this.index++;
                        }
                        sw.Stop();
                        double millSeconds = sw.Elapsed.TotalMilliseconds;
                        // Adds 5 for each slow receive while the bar is under 65. From 60 it can
                        // reach 65, and then it stops.
                        if (millSeconds > 40 && this.progressBar1.Value < Brocast_Hunt)
                        {
                            this.progressBar1.Value += 5;
                        }
                    }
                    catch (Exception)
                    {
                        sock.Close();
                        Listening = false;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ERROR: Internet Connection " + " #(P)");
            }

        }
        //Brocast Button Processing.
        public void Brocastbutton_Click_1(object sender, EventArgs e)
        {
            this.myDatatable.Clear();
            // Resetting index makes new replies overwrite ListData and ChectDuplicateList from row
            // 0. Stale rows beyond the new count are not read.
            index = 0;
            Brocastbutton.Enabled = false;
            progressBar1.Minimum = Brocast_Dalroto;
            progressBar1.Maximum = 100;
            progressBar1.Step = 5;
            progressBar1.Value = 0;
            // With Minimum 0 and Step 5, this moves the bar from 0 to 5 right away.
            this.progressBar1.PerformStep();

            try
            {
                //Run process to clear arp table
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "cmd.exe";
                proc.StartInfo.Arguments = "/c arp -d";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();

                this.StatusLabel.Text = rm.GetString("Status_2");
                this.progressBar1.Value = Brocast_Dalroto;
                // The order matters: Dalroto fills ListData first, then Hunt appends and prints
                // everything. Both calls block the UI thread for at least their receive timeouts.
                ListenDalrotoThread();
                this.progressBar1.Value = Brocast_Hunt;
                ListenHuntThread();
                this.progressBar1.Value = 100;
            }
            catch (ThreadInterruptedException)
            {
            }
        }
        //Process function for identify device model from Mac addr.
        string identifyModel(string OEMMAC, string IDMAC)
        {
            string model = "";
            if ((OEMMAC == "11") || (OEMMAC == "30"))
            {
                model = "0";
                return model;
            }
            if (IDMAC == "91") { model = "P1400/P1401"; }
            else if (IDMAC == "40") { model = "P4000"; }
            else if (IDMAC == "92") { model = "P461"; }
            else if (IDMAC == "90") { model = "P400/P413/P423/P426/P428"; }
            else if (IDMAC == "93" || IDMAC == "94") { model = "P463/P465/P463T"; }
            else if (IDMAC == "18") { model = "P405"; }
            else if (IDMAC == "19") { model = "P405M"; }
            else if (IDMAC == "1A" || IDMAC == "1a") { model = "P410"; }
            else if (IDMAC == "1B" || IDMAC == "1b") { model = "P411/P412"; }
            else if (IDMAC == "1E" || IDMAC == "1e") { model = "P415M/PD617"; }
            else if (IDMAC == "1F" || IDMAC == "1f") { model = "P416/PD616"; }
            else if (IDMAC == "1C" || IDMAC == "1c") { model = "P505"; }
            else if (IDMAC == "1D" || IDMAC == "1d") { model = "P510"; }

            else { model = "0"; }
            return model;
        }
        private void Form1_Load(object sender, EventArgs e)
        {

            // Loads the icon by relative path, so the file has to be in the working directory when
            // the form loads.
            this.Icon = new System.Drawing.Icon("Ralvabex_logo.ico");
            this.Text = "IPinstaller V1.35";

            // Hides the test, language and burn-in items at load. Their handlers stay attached, so
            // they can be shown again by setting Visible.
            callH264TestingToolStripMenuItem.Visible = false;
            defaultIPTestingToolStripMenuItem.Visible = false;
            callBarCodeToolStripMenuItem.Visible = false;

            japanese日本語ToolStripMenuItem.Visible = false;
            burnInTestingToolStripMenuItem.Visible = false;
            中文簡體ToolStripMenuItem.Visible = false;

            // Column names come from rm under the constructor's en-US culture. Later language
            // changes alter only HeaderText, not these names.
            myDatatable.Columns.Add(rm.GetString("model"));
            myDatatable.Columns.Add(rm.GetString("ip"));
            myDatatable.Columns.Add(rm.GetString("mac"));
            myDatatable.Columns.Add(rm.GetString("fw"));
            myDatatable.Columns.Add(rm.GetString("sub"));
            myDatatable.Columns.Add(rm.GetString("gateway"));
            myDatatable.Columns.Add(rm.GetString("dns1"));
            myDatatable.Columns.Add(rm.GetString("dns2"));
            myDatatable.Columns.Add(rm.GetString("dns3"));
            myDatatable.Columns.Add(rm.GetString("port"));
            // Bound after the columns are added: Mono's grid takes no columns added to a bound table.
            DataGridView1.DataSource = myDatatable;
            // Restores the column order saved by IPInstallerV2_FormClosing: entry i is the display
            // position of column i. A saved list longer than the column count would throw here.
            ArrayList myDataGridViewDETAIL = Properties.Settings.Default.DataGridViewDisplayDETAIL;
            if (myDataGridViewDETAIL != null)
            {
                for (int i = 0; i < myDataGridViewDETAIL.Count; i++)
                {
                    DataGridView1.Columns[i].DisplayIndex = (int)myDataGridViewDETAIL[i];
                }
            }
            
            // Applies ci, which the constructor left as en-US, to the status text, menu items and
            // headers.
            CheckLanguage();
            this.BurnInFormFlag = false;

        }

        private void DataGridView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Control.MousePosition is in screen coordinates, which is what
                // ContextMenuStrip.Show(Point) expects, so the menu opens at the cursor.
                Point p = Control.MousePosition;
                contextMenuStrip1.Show(p);
            }

        }

        private void openWebpageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the current row, which the context menu enables this item for only when
                // exactly one row is selected.
                string macaddr = DataGridView1.CurrentRow.Cells[2].Value.ToString();
                string[] OEMCode = macaddr.Split('-');
                // Only rows whose MAC gives no model are asked about HTTPS. Rows with a known
                // model open plain HTTP directly.
                if (identifyModel(OEMCode[1], OEMCode[5]) == "0")
                {
                    Uri uri;
                    if (DataGridView1.CurrentRow.Cells[9].Value.ToString() == "80")
                    {
                        // Port 80 is left out of the URL. Any other port from column 9 is appended
                        // after a colon.
                        uri = new Uri("http://" + CheckZeroIP() + "/cgi-bin/admin/param.cgi?actions=list&HTTPS.Enabled&HTTPS.Port");
                    }
                    else
                    {
                        uri = new Uri("http://" + CheckZeroIP() + ":" + DataGridView1.CurrentRow.Cells[9].Value.ToString() + "/cgi-bin/admin/param.cgi?actions=list&HTTPS.Enabled&HTTPS.Port");
                    }
                    HttpWebRequest myWebRequest = (HttpWebRequest)WebRequest.Create(uri);
                    myWebRequest.Credentials = new NetworkCredential("root", "");
                    myWebRequest.KeepAlive = true;
                    HttpWebResponse myWebResponse = (HttpWebResponse)myWebRequest.GetResponse();
                    System.IO.Stream readStream = myWebResponse.GetResponseStream();
                    System.IO.StreamReader readStreamReader = new System.IO.StreamReader(readStream);
                    // Splitting on '=' and newline turns a reply such as
                    // "HTTPS.Enabled=yes\nHTTPS.Port=443" into the parts name, value, name, value.
                    // Index 1 is then the enabled flag and index 3 the port.
                    string[] strsplit = readStreamReader.ReadToEnd().Split(new char[2] { '=', '\n' });
                    readStreamReader.Close();
                    if ((strsplit[1] == "YES") || (strsplit[1] == "yes"))
                    {
                        // An HTTPS port of 443 is left out of the URL. Other ports are appended.
                        if (strsplit[3] == "443")
                        {
                            Process.Start("https://" + CheckZeroIP());
                        }
                        else
                        {
                            Process.Start("https://" + CheckZeroIP() + ":" + strsplit[3]);
                        }
                    }
                    else
                    {
                        if (DataGridView1.CurrentRow.Cells[9].Value.ToString() == "80")
                        {
                            Process.Start("http://" + CheckZeroIP());
                        }
                        else
                        {
                            Process.Start("http://" + CheckZeroIP() + ":" + DataGridView1.CurrentRow.Cells[9].Value.ToString());
                        }

                    }
                    myWebResponse.Close();
                }
                else
                {
                    if (DataGridView1.CurrentRow.Cells[9].Value.ToString() == "80")
                    {
                        Process.Start("http://" + CheckZeroIP());
                    }
                    else
                    {
                        Process.Start("http://" + CheckZeroIP() + ":" + DataGridView1.CurrentRow.Cells[9].Value.ToString());
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an unreachable device, an HTTP error or a response with too
                // few parts, is shown in a message box.
                MessageBox.Show(ex.Message, "Error Message: Open Web .", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        string CheckZeroIP()
        {
            string ipAddr = DataGridView1.CurrentRow.Cells[1].Value.ToString();
            string[] IPArray = ipAddr.Split('.');
            string lastOctet = IPArray[3];
            string IP;
            if (lastOctet[0] == '0')
            {
                if (lastOctet[1] != '0')
                {
                    IP = IPArray[0] + "." + IPArray[1] + "." + IPArray[2] + "." + lastOctet[1] + lastOctet[2];
                }
                else
                {
                    IP = IPArray[0] + "." + IPArray[1] + "." + IPArray[2] + "." + lastOctet[2];
                }
            }
            else
            {
                IP = ipAddr;
            }

            return IP;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Brocastbutton_Click_1(sender, e);
        }

        /// <summary>
        /// Fills the Property dialog from the current row, with the unpadded IP. If the dialog
        /// returns OK, it runs a new search to show the updated values.
        /// </summary>
        private void singleSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Property pro = new Property();
            pro.Owner = this;
            pro.MAC_Address = DataGridView1.CurrentRow.Cells[2].Value.ToString();
            pro.Firmware = DataGridView1.CurrentRow.Cells[3].Value.ToString();
            pro.IP = CheckZeroIP();
            pro.Subnet = DataGridView1.CurrentRow.Cells[4].Value.ToString();
            pro.Gateway = DataGridView1.CurrentRow.Cells[5].Value.ToString();
            pro.DNS1 = DataGridView1.CurrentRow.Cells[6].Value.ToString();
            pro.DNS2 = DataGridView1.CurrentRow.Cells[7].Value.ToString();
            pro.DNS3 = DataGridView1.CurrentRow.Cells[8].Value.ToString();
            pro.Port = DataGridView1.CurrentRow.Cells[9].Value.ToString();
            if (pro.ShowDialog() == DialogResult.OK)
            {
                Brocastbutton_Click_1(sender, e);
            }

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Single setting and open webpage need exactly one selected row, while batch setting
            // needs two or more. With no selection all three are disabled.
            int count = DataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
            if (count == 0)
            {
                singleSettingToolStripMenuItem.Enabled = false;
                batchDeviceSettingToolStripMenuItem.Enabled = false;
                openWebpageToolStripMenuItem.Enabled = false;
            }
            else if (count == 1)
            {
                singleSettingToolStripMenuItem.Enabled = true;
                batchDeviceSettingToolStripMenuItem.Enabled = false;
                openWebpageToolStripMenuItem.Enabled = true;
            }
            else
            {
                singleSettingToolStripMenuItem.Enabled = false;
                batchDeviceSettingToolStripMenuItem.Enabled = true;
                openWebpageToolStripMenuItem.Enabled = false;
            }
        }

        private void 搜尋ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Brocastbutton_Click_1(sender, e);
        }

        /// <summary>
        /// The dialog is pre-filled from the current row. The devices to change are all the
        /// selected rows, filtered by MAC below.
        /// </summary>
        private void batchDeviceSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MACAddr = new List<string>();
            BatchDeviceSettings batch = new BatchDeviceSettings();
            BatchProcess bp = new BatchProcess();
            batch.Owner = this;

            batch.IP = CheckZeroIP();
            batch.Subnet = DataGridView1.CurrentRow.Cells[4].Value.ToString();
            batch.Gateway = DataGridView1.CurrentRow.Cells[5].Value.ToString();
            batch.DNS1 = DataGridView1.CurrentRow.Cells[6].Value.ToString();
            batch.DNS2 = DataGridView1.CurrentRow.Cells[7].Value.ToString();
            batch.DNS3 = DataGridView1.CurrentRow.Cells[8].Value.ToString();
            batch.Port = DataGridView1.CurrentRow.Cells[9].Value.ToString();
            if (batch.ShowDialog() == DialogResult.OK)
            {
                int count = DataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        string macAddr = DataGridView1.Rows[DataGridView1.SelectedRows[i].Index].Cells[2].Value.ToString();
                        string[] macAddrArray = macAddr.Split('-');
                        // A second MAC byte of "11" or "30" is always included. Other devices are
                        // skipped when their last byte is 18, 19, 1a, 1b, 1e or 1f.
                        if (macAddrArray[1] == "11" || macAddrArray[1] == "30")
                        {
                            MACAddr.Add(DataGridView1.Rows[DataGridView1.SelectedRows[i].Index].Cells[2].Value.ToString());
                        }
                        else
                        {
                            if ((macAddrArray[5] != "18") && (macAddrArray[5] != "19") && (macAddrArray[5] != "1a") && (macAddrArray[5] != "1A") && (macAddrArray[5] != "1b") && (macAddrArray[5] != "1B") && (macAddrArray[5] != "1e") && (macAddrArray[5] != "1E") && (macAddrArray[5] != "1f") && (macAddrArray[5] != "1F"))
                            {
                                MACAddr.Add(DataGridView1.Rows[DataGridView1.SelectedRows[i].Index].Cells[2].Value.ToString());
                            }
                        }

                    }
                    bp.MACAddr = MACAddr;
                    bp.IP = batch.IP;
                    bp.Subnet = batch.Subnet;
                    bp.Gateway = batch.Gateway;
                    bp.DNS1 = batch.DNS1;
                    bp.DNS2 = batch.DNS2;
                    bp.DNS3 = batch.DNS3;
                    bp.Port = batch.Port;
                    // Passes the dialog's values and its IncIP setting to BatchProcess along with
                    // the filtered MAC list, then searches again after that dialog closes.
                    bp.IncIP = batch.IncIP;
                    bp.ShowDialog();
                    Brocastbutton_Click_1(sender, e);
                }
            }
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Brocastbutton_Click_1(sender, e);
        }

        private void IPInstallerV2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves each column's display position in column order. Form1_Load reads the list back
            // in the same order.
            ArrayList myDataGridViewDETAIL = new ArrayList();
            for (int i = 0; i < DataGridView1.Columns.Count; i++)
            {
                myDataGridViewDETAIL.Add(DataGridView1.Columns[i].DisplayIndex);
            }
            Properties.Settings.Default.DataGridViewDisplayDETAIL = myDataGridViewDETAIL;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Draws a 1-based row number in the row header. This local index hides the field.
        /// Under Mono the inherited row style has no font, so the grid's own font stands in.
        /// </summary>
        private void DataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(DataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                int index = e.RowIndex + 1;
                // Draws the number 20 px right and 4 px down from the row's top-left corner, using
                // the row-header foreground colour.
                e.Graphics.DrawString(index.ToString(CultureInfo.CurrentUICulture), e.InheritedRowStyle.Font ?? DataGridView1.Font, b, e.RowBounds.Location.X + 20, e.RowBounds.Location.Y + 4);
            }
        }

        private void 中文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each language item only replaces ci. CheckLanguage does the switch itself.
            ci = new CultureInfo("zh-TW");
            CheckLanguage();
        }

        private void englishUSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ci = new CultureInfo("en-US");
            CheckLanguage();
        }

        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ci = new CultureInfo("es-ES");
            CheckLanguage();
        }

        private void japanese日本語ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ci = new CultureInfo("ja-JP");
            CheckLanguage();
        }
        private void 中文簡體ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ci = new CultureInfo("zh-CN");
            CheckLanguage();
        }

        /// <summary>
        /// Sets both thread cultures to ci, so that rm.GetString returns text in that language,
        /// then rewrites every visible label. Headers are set by position, so columns 0 to 9 must
        /// stay in the order added in Form1_Load. The status text resets to Status_1.
        /// </summary>
        private void CheckLanguage()
        {
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            StatusLabel.Text = rm.GetString("Status_1");
            Brocastbutton.Text = rm.GetString("Brocast");
            toolStripMenuItem1.Text = rm.GetString("Brocast");
            batchDeviceSettingToolStripMenuItem.Text = rm.GetString("batchsetting");
            singleSettingToolStripMenuItem.Text = rm.GetString("devicesetting");
            callH264TestingToolStripMenuItem.Text = rm.GetString("callh264test");
            languageToolStripMenuItem.Text = rm.GetString("language");
            openWebpageToolStripMenuItem.Text = rm.GetString("openweb");
            中文ToolStripMenuItem.Text = rm.GetString("Chinese");
            englishUSToolStripMenuItem.Text = rm.GetString("English");
            spanishToolStripMenuItem.Text = rm.GetString("spanish");
            japanese日本語ToolStripMenuItem.Text = rm.GetString("Japanese");
            中文簡體ToolStripMenuItem.Text = rm.GetString("ChineseCN");
            DataGridView1.Columns[0].HeaderText = rm.GetString("model");
            DataGridView1.Columns[1].HeaderText = rm.GetString("ip");
            DataGridView1.Columns[2].HeaderText = rm.GetString("mac");
            DataGridView1.Columns[3].HeaderText = rm.GetString("fw");
            DataGridView1.Columns[4].HeaderText = rm.GetString("sub");
            DataGridView1.Columns[5].HeaderText = rm.GetString("gateway");
            DataGridView1.Columns[6].HeaderText = rm.GetString("dns1");
            DataGridView1.Columns[7].HeaderText = rm.GetString("dns2");
            DataGridView1.Columns[8].HeaderText = rm.GetString("dns3");
            DataGridView1.Columns[9].HeaderText = rm.GetString("port");
        }

        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void DataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Sends one Dalroto packet with op code "1" and auto IP "1" to each selected device,
        /// addressing each by its MAC. No reply is read and the list is not refreshed.
        /// </summary>
        private void autoApplyIPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MACAddr = new List<string>();
            // This local GUID hides the field, so each press uses a new communication id.
            Guid commID = Guid.NewGuid();

            DalrotoPacket autoApplyIP = new DalrotoPacket();
            autoApplyIP.SzServId = "96c363be-b894-43b5-8501-ae5c00e779b3";
            autoApplyIP.SzCommId = commID.ToString();
            autoApplyIP.WLength = 0x01A0;
            autoApplyIP.BMustKnow = new byte[1] { 0x00 };
            autoApplyIP.BOpCode = "1";
            autoApplyIP.SAutoIP = "1";

            int count = DataGridView1.Rows.GetRowCount(DataGridViewElementStates.Selected);
            // Shows the number of selected rows in a message box before anything is sent.
            MessageBox.Show(count.ToString());
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    MACAddr.Add(DataGridView1.Rows[DataGridView1.SelectedRows[i].Index].Cells[2].Value.ToString());
                }
            }

            for (int i = 0; i < MACAddr.Count; i++)
            {
                string[] macAddrArray = MACAddr[i].Split('-');

                // Parses the lowercase dash-separated MAC from column 2 back into six bytes. For
                // example, "00-1a-..." gives 0x00 and 0x1A first.
                autoApplyIP.SMacAddr = new byte[6] { Convert.ToByte(macAddrArray[0], 16), Convert.ToByte(macAddrArray[1], 16), Convert.ToByte(macAddrArray[2], 16), Convert.ToByte(macAddrArray[3], 16), Convert.ToByte(macAddrArray[4], 16), Convert.ToByte(macAddrArray[5], 16) };
                autoApplyIP.UserName = "root";
                autoApplyIP.PassWord = "";
                autoApplyIP.UserName_pppoe = autoApplyIP.PassWord_pppoe = "";
                autoApplyIP.DWDns1 = autoApplyIP.DWDns2 = autoApplyIP.DWDns3 = new byte[4] { 0, 0, 0, 0 };
                autoApplyIP.FillAutoApplyIP();
                // Clears the ARP cache before each device's broadcast, in the same way a search
                // does.
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "cmd.exe";
                proc.StartInfo.Arguments = "/c arp -d";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                UdpClient udpClient = new UdpClient();
                IPEndPoint iep = new IPEndPoint(IPAddress.Broadcast, DPort);

                udpClient.Send(autoApplyIP.Buffer, autoApplyIP.Buffer.Length, iep);

                udpClient.Close();
            }
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            singleSettingToolStripMenuItem_Click(sender, e);
        }

        private void callH264TestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            h264test formTest = new h264test();
            try
            {
                formTest.setValue(CheckZeroIP());
            }
            catch (Exception)
            {
                formTest.setValue("192.168.0.200");
            }
            formTest.Show();
        }

        private void callBarCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            barcode formTest = new barcode();
            try
            {
                formTest.setIPValue(CheckZeroIP());
            }
            catch (Exception)
            {
                formTest.setIPValue("192.168.0.200");
            }
            formTest.Show();
        }

        private void defaultIPTestingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string defaultIP = "192.168.0.200";
            DalrotoPacket autoApplyIP = new DalrotoPacket();
            autoApplyIP.SzServId = "96c363be-b894-43b5-8501-ae5c00e779b3";
            autoApplyIP.SzCommId = commID.ToString();
            // 0x0140 is 320, shorter than the 0x01A0 used by the search and auto-IP packets. This
            // packet reuses the form's commID.
            autoApplyIP.WLength = 0x0140;
            autoApplyIP.BMustKnow = new byte[1] { 0x00 };
            autoApplyIP.BOpCode = "1";

            MACAddr = new List<string>();
            // The MAC comes from the first selected row, but the subnet, gateway, DNS and port
            // below come from the current row.
            MACAddr.Add(DataGridView1.Rows[DataGridView1.SelectedRows[0].Index].Cells[2].Value.ToString());

            string[] IPaddrArray;
            string[] IPSubaddrArrary;
            string[] IPGatewayaddrArrary;
            string[] IPDns1addrArrary;
            string[] IPDns2addrArrary;
            string[] IPDns3addrArrary;
            string[] MACaddrArrary;

            IPaddrArray = defaultIP.Split('.');
            IPSubaddrArrary = DataGridView1.CurrentRow.Cells[4].Value.ToString().Split('.');
            IPGatewayaddrArrary = DataGridView1.CurrentRow.Cells[5].Value.ToString().Split('.');
            IPDns1addrArrary = DataGridView1.CurrentRow.Cells[6].Value.ToString().Split('.');
            IPDns2addrArrary = DataGridView1.CurrentRow.Cells[7].Value.ToString().Split('.');
            IPDns3addrArrary = DataGridView1.CurrentRow.Cells[8].Value.ToString().Split('.');

            MACaddrArrary = MACAddr[0].Split('-');
            autoApplyIP.SMacAddr = new byte[6] { Convert.ToByte(MACaddrArrary[0], 16), Convert.ToByte(MACaddrArrary[1], 16), Convert.ToByte(MACaddrArrary[2], 16), Convert.ToByte(MACaddrArrary[3], 16), Convert.ToByte(MACaddrArrary[4], 16), Convert.ToByte(MACaddrArrary[5], 16) };
            autoApplyIP.DWIpAddr = new byte[4] { Convert.ToByte(IPaddrArray[0]), Convert.ToByte(IPaddrArray[1]), Convert.ToByte(IPaddrArray[2]), Convert.ToByte(IPaddrArray[3]) };
            autoApplyIP.DWSubnetMask = new byte[4] { Convert.ToByte(IPSubaddrArrary[0]), Convert.ToByte(IPSubaddrArrary[1]), Convert.ToByte(IPSubaddrArrary[2]), Convert.ToByte(IPSubaddrArrary[3]) };
            autoApplyIP.DWGateway = new byte[4] { Convert.ToByte(IPGatewayaddrArrary[0]), Convert.ToByte(IPGatewayaddrArrary[1]), Convert.ToByte(IPGatewayaddrArrary[2]), Convert.ToByte(IPGatewayaddrArrary[3]) };
            autoApplyIP.DWDns1 = new byte[4] { Convert.ToByte(IPDns1addrArrary[0]), Convert.ToByte(IPDns1addrArrary[1]), Convert.ToByte(IPDns1addrArrary[2]), Convert.ToByte(IPDns1addrArrary[3]) };
            autoApplyIP.DWDns2 = new byte[4] { Convert.ToByte(IPDns2addrArrary[0]), Convert.ToByte(IPDns2addrArrary[1]), Convert.ToByte(IPDns2addrArrary[2]), Convert.ToByte(IPDns2addrArrary[3]) };
            autoApplyIP.DWDns3 = new byte[4] { Convert.ToByte(IPDns3addrArrary[0]), Convert.ToByte(IPDns3addrArrary[1]), Convert.ToByte(IPDns3addrArrary[2]), Convert.ToByte(IPDns3addrArrary[3]) };
            autoApplyIP.WHttpPort = Convert.ToUInt16(DataGridView1.CurrentRow.Cells[9].Value.ToString());
            autoApplyIP.UserName = "root";
            autoApplyIP.PassWord = "";
            autoApplyIP.FillUpdatePacket();
            // The sending socket is bound to SPort, the port that Dalroto replies arrive on. It is
            // closed right after the send.
            UdpClient udpClient = new UdpClient(SPort);
            IPEndPoint iep = new IPEndPoint(IPAddress.Broadcast, DPort);

            udpClient.Send(autoApplyIP.Buffer, autoApplyIP.Buffer.Length, iep);
            udpClient.Close();
            // Blocks the UI thread for 3000 ms before the test form opens on the new address.
            Thread.Sleep(3000);
            h264test formTest = new h264test();
            formTest.setValue(defaultIP);
            formTest.Show();
        }

        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
