namespace Solredex.CC.Protocol
{
    /// <summary>
    /// 登录返回
    /// </summary>
    public class LoginReply
    {
    }

    /// <summary>
    /// 即时消息请求
    /// </summary>
    public class IMRequest
    {
    }
}
