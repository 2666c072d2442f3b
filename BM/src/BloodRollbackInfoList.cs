/*
 * Adds only a ParentId string to the three bag fields inherited from MatchBaseBlood.
 */
namespace BM
{
    /// <summary>
    /// 退回血站明细
    /// </summary>
    public class BloodRollbackInfoList : MatchBaseBlood
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
    }
}
