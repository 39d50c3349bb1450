namespace IPInstaller_V2
{
    /// <summary>
    /// Hunt封包的封包回應基本類別
    /// </summary>
    public class HuntPacketIn
    {
        //1.PC
        //	a.送出封包
        //	b.回應封包
        //2.製造商
        //	a.接收自PC送出封包
        //	b.發送回應封包
    }
}
