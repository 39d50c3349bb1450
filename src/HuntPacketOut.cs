/*
 * Holds the settings of a PC-side Hunt packet, and FillSearchHuntPacketOut packs them into a
 * 74-byte Hobuffer at fixed offsets. Callers must set every field the method reads before calling
 * it, since none is checked for null. The method replaces Hobuffer with a new zeroed array, so
 * offsets it skips, such as 33-50, go out as zero. Fixed-size fields copy exactly their slot
 * length, so each source must be at least that long. Only the port text is copied at its own
 * length.
 */
using System;
using System.Text;

namespace IPInstaller_V2
{
    public class HuntPacketOut
    {
        //HuntPacketOut
        private byte[] hobuffer;
        /// <summary>
        /// Replaced on each fill call, so it holds a complete packet only after
        /// FillSearchHuntPacketOut has run.
        /// </summary>
        public byte[] Hobuffer
        {
            get { return hobuffer; }
            set { hobuffer = value; }
        }

        /// <summary>
        /// Must encode to at least six ASCII bytes; only the first six are sent, at offsets 0-5.
        /// </summary>
        private string hoPcEditSign;//封包包頭指示碼    
        public string HoPcEditSign
        {
            get { return hoPcEditSign; }
            set { hoPcEditSign = value; }
        }
        private byte[] hoIPFlag;//IP設定旗標
        public byte[] HoIPFlag
        {
            get { return hoIPFlag; }
            set { hoIPFlag = value; }
        }
        /// <summary>
        /// Exactly four ASCII bytes are copied to offsets 7-10, so a four-character value fills the
        /// slot with nothing dropped.
        /// </summary>
        private string hoEth1;// 欄位固定為eth1
        public string HoEth1
        {
            get { return hoEth1; }
            set { hoEth1 = value; }
        }
        private byte[] hoIP; //欄目位置預留，實際未被使用
        public byte[] HoIP
        {
            get { return hoIP; }
            set { hoIP = value; }
        }
        /// <summary>
        /// Its Length is read before copying, so it must be set, and only its first six bytes are
        /// sent.
        /// </summary>
        private byte[] hoMac;//MAC位址:提供網路參數設定指令依MAC位址方式指定參數設定
        public byte[] HoMac
        {
            get { return hoMac; }
            set { hoMac = value; }
        }
        private byte[] hoNetMask;//落位固定為0xFFFFFF00
        public byte[] HoNetMask
        {
            get { return hoNetMask; }
            set { hoNetMask = value; }
        }
        private byte[] hoGWFlag;//旗標為0x02
        public byte[] HoGWFlag
        {
            get { return hoGWFlag; }
            set { hoGWFlag = value; }
        }
        /// <summary>
        /// Only two bytes are copied to offsets 26-27, so a sign such as gw123 contributes just its
        /// first two characters.
        /// </summary>
        private string hoGWSign; //固定為gw123
        public string HoGWSign
        {
            get { return hoGWSign; }
            set { hoGWSign = value; }
        }
        private byte[] hoGateWay;//欄位預留，IP+MASK相同
        public byte[] HoGateWay
        {
            get { return hoGateWay; }
            set { hoGateWay = value; }
        }
        /// <summary>
        /// Only the first byte of this array is sent, at offset 32.
        /// </summary>
        private byte[] hoCamNameFlag; //為“Abij0”時可設定IP攝影機名稱，否則略過
        public byte[] HoCamNameFlag
        {
            get { return hoCamNameFlag; }
            set { hoCamNameFlag = value; }
        }
        /// <summary>
        /// The fill method does not copy this field, so the bytes after the flag at 32, up to
        /// offset 50, stay zero.
        /// </summary>
        private char[] hoCamName;//20位元攝影機名稱
        public char[] HoCamName
        {
            get { return hoCamName; }
            set { hoCamName = value; }
        }
        private byte[] hoPort1Flag;//0x01，用來認HTTP PORT修改    
        public byte[] HoPort1Flag
        {
            get { return hoPort1Flag; }
            set { hoPort1Flag = value; }
        }
        /// <summary>
        /// Copied at its full ASCII length from offset 52. Up to eleven characters fit before the
        /// DNS flag at 63; for example, "8080" fills 52-55 and leaves 56-62 zero.
        /// </summary>
        private string hoPort1Str;//認HTTP PORT字串
        public string HoPort1Str
        {
            get { return hoPort1Str; }
            set { hoPort1Str = value; }
        }
        /// <summary>
        /// Neither HoPort2Flag nor HoPort2Str is written by the fill method.
        /// </summary>
        private byte[] hoPort2Flag;//保留
        public byte[] HoPort2Flag
        {
            get { return hoPort2Flag; }
            set { hoPort2Flag = value; }
        }
        private string hoPort2Str;
        public string HoPort2Str
        {
            get { return hoPort2Str; }
            set { hoPort2Str = value; }
        }
        private byte[] hoDNSFlag; //DNS設定旗標
        public byte[] HoDNSFlag
        {
            get { return hoDNSFlag; }
            set { hoDNSFlag = value; }
        }
        private byte[] hoDNS1;//DNS IP 1
        public byte[] HoDNS1
        {
            get { return hoDNS1; }
            set { hoDNS1 = value; }
        }
        private byte[] hoDNS2; //DNS IP 2
        public byte[] HoDNS2
        {
            get { return hoDNS2; }
            set { hoDNS2 = value; }
        }
        private byte[] hoProtoFlag;//PROTO 設定旗標
        public byte[] HoProtoFlag
        {
            get { return hoProtoFlag; }
            set { hoProtoFlag = value; }
        }
        /// <summary>
        /// Copied as a single byte to offset 73, the last byte of the buffer.
        /// </summary>
        private byte[] hoProto;//0= STATIC, 1= DHCP
        public byte[] HoProto
        {
            get { return hoProto; }
            set { hoProto = value; }
        }

        /// <summary>
        /// HuntPacketOut封包填入設定(這個是PC送出去的封包)
        /// </summary>
        public void FillSearchHuntPacketOut()
        {
            // Layout: sign 0-5, IP flag 6, eth1 7-10, IP 11-14, MAC 15-20, mask 21-24, gateway
            // flag 25, gateway sign 26-27, gateway 28-31, camera-name flag 32, port flag 51, port
            // text from 52, DNS flag 63, DNS1 64-67, DNS2 68-71, proto flag 72, proto 73.
            Hobuffer = new byte[74];
            byte[] hoPcEditSign_b = new byte[6]; //封包包頭指示碼  
            byte[] hoIPFlag_b = new byte[1];//IP設定旗標
            byte[] hoEth1_b = new byte[4];// 欄位固定為eth1    
            byte[] hoIP_b = new byte[4]; //欄目位置預留，實際未被使用
            byte[] hoMac_b = new byte[HoMac.Length];//MAC位址:提供網路參數設定指令依MAC位址方式指定參數設定
            byte[] hoNetMask_b = new byte[4];//落位固定為0xFFFFFF00
            byte[] hoGWFlag_b = new byte[1];//旗標為0x02
            byte[] hoGWSign_b = new byte[2];//固定為gw123
            byte[] hoGateWay_b = new byte[4];//欄位預留，IP+MASK相同
            byte[] hoCamNameFlag_b = new byte[1]; //為“Abij0”時可設定IP攝影機名稱，否則略過
            byte[] hoPort1Flag_b = new byte[1];//0x01，用來認HTTP PORT修改    
            byte[] hoPort1Str_b = new byte[System.Text.Encoding.ASCII.GetBytes(HoPort1Str).Length];//認HTTP PORT字串
            byte[] hoDNSFlag_b = new byte[1]; //DNS設定旗標
            byte[] hoDNS1_b = new byte[4];//DNS IP 1
            byte[] hoDNS2_b = new byte[4]; //DNS IP 2
            byte[] hoProtoFlag_b = new byte[1];//PROTO 設定旗標
            byte[] hoProto_b = new byte[1];//0= STATIC, 1= DHCP  
            hoPcEditSign_b = System.Text.Encoding.ASCII.GetBytes(HoPcEditSign);
            hoIPFlag_b = HoIPFlag;
            hoEth1_b = System.Text.Encoding.ASCII.GetBytes(HoEth1);
            hoIP_b = HoIP;
            hoMac_b = HoMac;
            hoNetMask_b = HoNetMask;
            hoGWFlag_b = HoGWFlag;
            hoGWSign_b = System.Text.Encoding.ASCII.GetBytes(HoGWSign);
            hoGateWay_b = HoGateWay;
            hoCamNameFlag_b = HoCamNameFlag;
            hoPort1Flag_b = HoPort1Flag;
            hoPort1Str_b = System.Text.Encoding.ASCII.GetBytes(HoPort1Str);
            hoDNSFlag_b = HoDNSFlag;
            hoDNS1_b = HoDNS1;
            hoDNS2_b = HoDNS2;
            hoProtoFlag_b = HoProtoFlag;
            hoProto_b = HoProto;

            System.Array.Copy(hoPcEditSign_b, 0, Hobuffer, 0, 6);
            System.Array.Copy(hoIPFlag_b, 0, Hobuffer, 6, 1);
            System.Array.Copy(hoEth1_b, 0, Hobuffer, 7, 4);
            System.Array.Copy(hoIP_b, 0, Hobuffer, 11, 4);
            System.Array.Copy(hoMac_b, 0, Hobuffer, 15, 6);
            System.Array.Copy(hoNetMask_b, 0, Hobuffer, 21, 4);
            System.Array.Copy(hoGWFlag_b, 0, Hobuffer, 25, 1);
            System.Array.Copy(hoGWSign_b, 0, Hobuffer, 26, 2);
            System.Array.Copy(hoGateWay_b, 0, Hobuffer, 28, 4);
            System.Array.Copy(hoCamNameFlag_b, 0, Hobuffer, 32, 1);
            System.Array.Copy(hoPort1Flag_b, 0, Hobuffer, 51, 1);
            // The port text is copied before the DNS and proto fields. Text longer than eleven
            // bytes is partly overwritten by them, and more than 22 bytes runs past the 74-byte
            // buffer and throws ArgumentException.
            System.Array.Copy(hoPort1Str_b, 0, Hobuffer, 52, hoPort1Str_b.Length);
            System.Array.Copy(hoDNSFlag_b, 0, Hobuffer, 63, 1);
            System.Array.Copy(hoDNS1_b, 0, Hobuffer, 64, 4);
            System.Array.Copy(hoDNS2_b, 0, Hobuffer, 68, 4);
            System.Array.Copy(hoProtoFlag_b, 0, Hobuffer, 72, 1);
            System.Array.Copy(hoProto_b, 0, Hobuffer, 73, 1);

        }
    }
}
