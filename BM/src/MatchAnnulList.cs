/*
 * Adds only ParentId; BloodId, DonCode and ProCode come from MatchBaseBlood.
 */
namespace BM
{
    /// <summary>
    /// 交叉配血取消明细
    /// </summary>
    public class MatchAnnulList : MatchBaseBlood
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
    }
}
