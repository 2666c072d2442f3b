/*
 * Extends MatchBaseBlood with only ParentId, so each row carries the three inherited bag fields.
 */
namespace BM
{
    /// <summary>
    /// 外调血发血明细
    /// </summary>
    public class SendToHospitalListInfo : MatchBaseBlood
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
    }
}
