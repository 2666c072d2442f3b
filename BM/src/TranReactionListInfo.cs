namespace BM
{
    /// <summary>
    /// 输血反应血液明细
    /// </summary>
    public class TranReactionListInfo : ReactionBloodInfo
    {
    }
}
