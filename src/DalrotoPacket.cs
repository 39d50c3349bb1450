/*
 * Holds the field values of an outgoing device packet and writes them into Buffer at fixed byte
 * offsets. Callers set the properties first and then call one of three fill methods.
 * FillSearchDalrotoPacket writes only the shared header region (offsets 0-89) into a 320-byte
 * buffer. FillUpdatePacket adds addresses, HTTP port and web login to the same 320-byte layout.
 * FillAutoApplyIP builds a 416-byte buffer with a mode byte, DNS, web login and PPPoE login. Each
 * call replaces Buffer with a fresh zeroed array, so bytes no method writes, such as 36-39 and
 * 76-79, go out as zero.
 */
using System;
using System.Text;

namespace IPInstaller_V2
{
    public class DalrotoPacket
    {
        // 1. 送出封包區塊
        private byte[] buffer;
        /// <summary>
        /// Each fill method replaces this, so read it only after the fill call that matches the
        /// packet you want.
        /// </summary>
        public byte[] Buffer
        {
            get { return buffer; }
            set { buffer = value; }
        }

        /// <summary>
        /// Written as ASCII into offsets 0-35. Exactly 36 bytes are copied, so the string must
        /// encode to at least 36 bytes, and any extra bytes are dropped.
        /// </summary>
        private string szServId;

        public string SzServId
        {
            get { return szServId; }
            set { szServId = value; }
        }

        /// <summary>
        /// Follows the same 36-byte rule as szServId, at offsets 40-75.
        /// </summary>
        private string szCommId;

        public string SzCommId
        {
            get { return szCommId; }
            set { szCommId = value; }
        }
        /// <summary>
        /// Written at offsets 80-81 in BitConverter byte order, which puts the low byte first on
        /// little-endian hosts, unlike the HTTP port.
        /// </summary>
        private short wLength;

        public short WLength
        {
            get { return wLength; }
            set { wLength = value; }
        }
        /// <summary>
        /// Only element 0 reaches the packet, at offset 82. The array must be non-null because
        /// every fill method reads its Length first.
        /// </summary>
        private byte[] bMustKnow;

        public byte[] BMustKnow
        {
            get { return bMustKnow; }
            set { bMustKnow = value; }
        }
        /// <summary>
        /// Parsed as base-16 text into the byte at offset 83, so "1A" becomes 0x1A. Text outside
        /// 00-FF throws.
        /// </summary>
        private string bOpCode;

        public string BOpCode
        {
            get { return bOpCode; }
            set { bOpCode = value; }
        }


        /// <summary>
        /// Parsed as hex like BOpCode, and read only by FillAutoApplyIP for the byte at offset 91.
        /// </summary>
        private string sAutoIP;

        public string SAutoIP
        {
            get { return sAutoIP; }
            set { sAutoIP = value; }
        }

        /// <summary>
        /// Its first six bytes go to offsets 84-89. Every fill method reads its Length, so it must
        /// be set before any call.
        /// </summary>
        private byte[] sMacAddr;

        public byte[] SMacAddr
        {
            get { return sMacAddr; }
            set { sMacAddr = value; }
        }
        /// <summary>
        /// Each address array supplies its first four bytes to FillUpdatePacket: IP at 92, mask at
        /// 96, gateway at 100.
        /// </summary>
        private byte[] dwIpAddr;

        public byte[] DWIpAddr
        {
            get { return dwIpAddr; }
            set { dwIpAddr = value; }
        }
        private byte[] dwSubnetMask;

        public byte[] DWSubnetMask
        {
            get { return dwSubnetMask; }
            set { dwSubnetMask = value; }
        }
        private byte[] dwGateway;

        public byte[] DWGateway
        {
            get { return dwGateway; }
            set { dwGateway = value; }
        }
        /// <summary>
        /// The three DNS arrays land at 104, 108 and 112 in both FillUpdatePacket and
        /// FillAutoApplyIP, and each needs at least four bytes.
        /// </summary>
        private byte[] dwDns1;

        public byte[] DWDns1
        {
            get { return dwDns1; }
            set { dwDns1 = value; }
        }
        private byte[] dwDns2;

        public byte[] DWDns2
        {
            get { return dwDns2; }
            set { dwDns2 = value; }
        }
        private byte[] dwDns3;

        public byte[] DWDns3
        {
            get { return dwDns3; }
            set { dwDns3 = value; }
        }
        /// <summary>
        /// Kept in host order here; FillUpdatePacket reorders it to high byte first at offsets
        /// 116-117.
        /// </summary>
        private ushort wHttpPort;//WEB GUI port
        public ushort WHttpPort
        {
            get { return wHttpPort; }
            set { wHttpPort = value; }
        }
        private byte sNoUse2;
        /// <summary>
        /// Its ASCII bytes start at offset 120 with no length cap. Anything past 48 bytes reaches
        /// the password slot at 168, and the password, copied afterwards, overwrites it.
        /// </summary>
        private string Username;//網頁登入帳號
        public string UserName
        {
            get { return Username; }
            set { Username = value; }
        }
        private string Password;//網頁登入密碼
        public string PassWord
        {
            get { return Password; }
            set { Password = value; }
        }
        private char[] szInfo;//暫不使用
        private char[] szFirmwareVersion;
        private char[] szModelName;
        private char[] szBrand;

        /// <summary>
        /// Read only by FillAutoApplyIP, which places the PPPoE name at 320 and the password at 368
        /// of its 416-byte buffer.
        /// </summary>
        private string Username_pppoe;
        private string Password_pppoe;

        /// <summary>
        /// pppoe
        /// </summary>
        public string UserName_pppoe
        {
            get { return Username_pppoe; }
            set { Username_pppoe = value; }
        }

        public string PassWord_pppoe
        {
            get { return Password_pppoe; }
            set { Password_pppoe = value; }
        }

        /// <summary>
        /// 送出封包設定
        /// </summary>
        public void FillUpdatePacket()
        {
            Buffer = new byte[320];
            byte[] szServId_b = new byte[36];
            byte[] szCommId_b = new byte[36];
            byte[] wLength_b = new byte[System.BitConverter.GetBytes(WLength).Length];
            byte[] bMustKnow_b = new byte[BMustKnow.Length];
            byte[] bOpCode_b = new byte[1];
            byte[] sMacAddr_b = new byte[SMacAddr.Length];
            byte[] dwIpAddr_b = new byte[4];
            byte[] dwSubnetMask_b = new byte[4];
            byte[] dwGateway_b = new byte[4];
            byte[] dwDns1_b = new byte[4];
            byte[] dwDns2_b = new byte[4];
            byte[] dwDns3_b = new byte[4];
            byte[] wHttpPort_b = new byte[System.BitConverter.GetBytes(wHttpPort).Length];
            byte[] Username_b = new byte[System.Text.Encoding.ASCII.GetBytes(UserName).Length];
            byte[] Password_b = new byte[System.Text.Encoding.ASCII.GetBytes(PassWord).Length];
            byte[] buf_b = new byte[2];
            byte[] h_b = new byte[1];
            byte[] l_b = new byte[1];
            szServId_b = System.Text.Encoding.ASCII.GetBytes(szServId);
            szCommId_b = System.Text.Encoding.ASCII.GetBytes(szCommId);
            wLength_b = System.BitConverter.GetBytes(WLength);
            bMustKnow_b = BMustKnow;
            bOpCode_b[0] = Convert.ToByte(BOpCode, 16);
            sMacAddr_b = SMacAddr;
            dwIpAddr_b = DWIpAddr;
            dwSubnetMask_b = DWSubnetMask;
            dwGateway_b = DWGateway;
            dwDns1_b = DWDns1;
            dwDns2_b = DWDns2;
            dwDns3_b = DWDns3;
            wHttpPort_b = System.BitConverter.GetBytes(WHttpPort);
            Username_b = System.Text.Encoding.ASCII.GetBytes(UserName);
            Password_b = System.Text.Encoding.ASCII.GetBytes(PassWord);
            // Reorders the BitConverter bytes so the port goes out high byte first. On a
            // little-endian host, 8080 (0x1F90) gives [0x90, 0x1F], and buf_b becomes [0x1F,
            // 0x90].
            h_b[0] = wHttpPort_b[1];
            l_b[0] = wHttpPort_b[0];
            Array.Copy(h_b, 0, buf_b, 0, 1);
            Array.Copy(l_b, 0, buf_b, 1, 1);
            // These header offsets match the other two fill methods. Any source shorter than its
            // copy length makes Array.Copy throw ArgumentException.
            Array.Copy(szServId_b, 0, Buffer, 0, 36);
            Array.Copy(szCommId_b, 0, Buffer, 40, 36);
            Array.Copy(wLength_b, 0, Buffer, 80, 2);
            Array.Copy(bMustKnow_b, 0, Buffer, 82, 1);
            Array.Copy(bOpCode_b, 0, Buffer, 83, 1);
            Array.Copy(sMacAddr_b, 0, Buffer, 84, 6);
            // Offsets 90-91 stay zero in this packet; FillAutoApplyIP uses 91 for its mode byte.
            Array.Copy(dwIpAddr_b, 0, Buffer, 92, 4);
            Array.Copy(dwSubnetMask_b, 0, Buffer, 96, 4);
            Array.Copy(dwGateway_b, 0, Buffer, 100, 4);
            Array.Copy(dwDns1_b, 0, Buffer, 104, 4);
            Array.Copy(dwDns2_b, 0, Buffer, 108, 4);
            Array.Copy(dwDns3_b, 0, Buffer, 112, 4);
            Array.Copy(buf_b, 0, buffer, 116, 2);
            // Credentials are copied at their full ASCII length, so a password longer than 152
            // bytes runs past the 320-byte buffer and throws.
            Array.Copy(Username_b, 0, buffer, 120, Username_b.Length);
            Array.Copy(Password_b, 0, buffer, 168, Password_b.Length);


        }


        /// <summary>
        /// Writes only the header fields up to the MAC at 84-89, leaving the rest of the 320 bytes
        /// zero.
        /// </summary>
        public void FillSearchDalrotoPacket()
        {
            Buffer = new byte[320];
            byte[] szServId_b = new byte[36];
            byte[] szCommId_b = new byte[36];
            byte[] wLength_b = new byte[System.BitConverter.GetBytes(wLength).Length];
            byte[] bMustKnow_b = new byte[bMustKnow.Length];
            byte[] bOpCode_b = new byte[1];
            byte[] sMacAddr_b = new byte[SMacAddr.Length];
            szServId_b = System.Text.Encoding.ASCII.GetBytes(szServId);
            szCommId_b = System.Text.Encoding.ASCII.GetBytes(szCommId);
            wLength_b = System.BitConverter.GetBytes(WLength);
            bMustKnow_b = BMustKnow;
            bOpCode_b[0] = Convert.ToByte(BOpCode, 16);
            sMacAddr_b = SMacAddr;

            Array.Copy(szServId_b, 0, Buffer, 0, 36);
            Array.Copy(szCommId_b, 0, Buffer, 40, 36);
            Array.Copy(wLength_b, 0, Buffer, 80, 2);
            Array.Copy(bMustKnow_b, 0, Buffer, 82, 1);
            Array.Copy(bOpCode_b, 0, Buffer, 83, 1);
            Array.Copy(sMacAddr_b, 0, Buffer, 84, 6);
        }

        /// <summary>
        /// Uses the shared header, then a mode byte at 91, DNS at 104-115, web login at 120 and
        /// 168, and PPPoE login at 320 and 368. Offsets 92-103 and 116-119 stay zero. All four
        /// credential strings must be set, because their ASCII lengths are read up front.
        /// </summary>
        public void FillAutoApplyIP()
        {
            Buffer = new byte[416];
            byte[] szServId_b = new byte[36];
            byte[] szCommId_b = new byte[36];
            byte[] wLength_b = new byte[System.BitConverter.GetBytes(WLength).Length];
            byte[] bMustKnow_b = new byte[BMustKnow.Length];
            byte[] bOpCode_b = new byte[1];
            byte[] szMode_b = new byte[1];
            byte[] dwDns1_b = new byte[4];
            byte[] dwDns2_b = new byte[4];
            byte[] dwDns3_b = new byte[4];
            byte[] szIp_Serial_b = new byte[SMacAddr.Length];
            byte[] Username_b = new byte[System.Text.Encoding.ASCII.GetBytes(UserName).Length];
            byte[] Password_b = new byte[System.Text.Encoding.ASCII.GetBytes(PassWord).Length];
            byte[] Username_pppoe_b = new byte[System.Text.Encoding.ASCII.GetBytes(UserName_pppoe).Length];
            byte[] Password_pppoe_b = new byte[System.Text.Encoding.ASCII.GetBytes(PassWord_pppoe).Length];
            szServId_b = System.Text.Encoding.ASCII.GetBytes(szServId);
            szCommId_b = System.Text.Encoding.ASCII.GetBytes(szCommId);
            wLength_b = System.BitConverter.GetBytes(WLength);
            bMustKnow_b = BMustKnow;
            bOpCode_b[0] = Convert.ToByte(BOpCode, 16);
            // The mode text goes through the same hex parse as the opcode, so "01" yields 0x01.
            szMode_b[0] = Convert.ToByte(SAutoIP, 16);
            szIp_Serial_b = SMacAddr;
            Username_b = System.Text.Encoding.ASCII.GetBytes(UserName);
            Password_b = System.Text.Encoding.ASCII.GetBytes(PassWord);
            dwDns1_b = DWDns1;
            dwDns2_b = DWDns2;
            dwDns3_b = DWDns3;
            Username_pppoe_b = System.Text.Encoding.ASCII.GetBytes(UserName_pppoe);
            Password_pppoe_b = System.Text.Encoding.ASCII.GetBytes(PassWord_pppoe);
            Array.Copy(szServId_b, 0, Buffer, 0, 36);
            Array.Copy(szCommId_b, 0, Buffer, 40, 36);
            Array.Copy(wLength_b, 0, Buffer, 80, 2);
            Array.Copy(bMustKnow_b, 0, Buffer, 82, 1);
            Array.Copy(bOpCode_b, 0, Buffer, 83, 1);
            Array.Copy(szIp_Serial_b, 0, Buffer, 84, 6);
            Array.Copy(szMode_b, 0, Buffer, 91, 1);
            Array.Copy(dwDns1_b, 0, Buffer, 104, 4);
            Array.Copy(dwDns2_b, 0, Buffer, 108, 4);
            Array.Copy(dwDns3_b, 0, Buffer, 112, 4);
            Array.Copy(Username_b, 0, buffer, 120, Username_b.Length);
            Array.Copy(Password_b, 0, buffer, 168, Password_b.Length);
            // A PPPoE user name over 48 bytes reaches the PPPoE password slot. A PPPoE password
            // over 48 bytes runs past offset 416 and throws.
            Array.Copy(Username_pppoe_b, 0, buffer, 320, Username_pppoe_b.Length);
            Array.Copy(Password_pppoe_b, 0, buffer, 368, Password_pppoe_b.Length);
        }
    }
}
