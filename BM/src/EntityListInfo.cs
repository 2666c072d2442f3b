namespace BM
{
    /// <summary>
    /// 列表表头信息
    /// </summary>
    public class EntityListInfo
    {
    }
}
