namespace Solredex.CC.MainModel
{
    /// <summary>
    /// 好友名片
    /// </summary>
    public class FriedCarte
    {
        /// <summary>
        /// 登录状态, 0 为离线
        /// </summary>
        public int Login_state { get; set; }
    }

    /// <summary>
    /// 当前用户信息
    /// </summary>
    public class UserInfoModel
    {
    }

    /// <summary>
    /// 好友分组
    /// </summary>
    public class CarteGroup
    {
    }
}
