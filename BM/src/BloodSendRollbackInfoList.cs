/*
 * Extends MatchBaseBlood with only ParentId, so each row also carries BloodId, DonCode and
 * ProCode.
 */
namespace BM
{
    /// <summary>
    /// 调血回退明细
    /// </summary>
    public class BloodSendRollbackInfoList : MatchBaseBlood
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
    }
}
