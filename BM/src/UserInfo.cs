namespace BM
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
    }
}
