/*
 * Extends MatchBaseBlood with ParentId alone, the same shape as the other MatchBaseBlood-based
 * rows.
 */
namespace BM
{
    /// <summary>
    /// 报废血液明细
    /// </summary>
    public class RejectListInfo : MatchBaseBlood
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
    }
}
