namespace Solredex.CC.Protocols
{
    /// <summary>
    /// 协议基类
    /// </summary>
    public class BasicProtocolFamily
    {
    }
}
