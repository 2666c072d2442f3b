/*
 * Holds one detail row as six plain string properties. It does not derive from MatchBaseBlood and
 * uses DonId and ProId instead.
 */
namespace BM
{
    /// <summary>
    /// 临床发血明细
    /// </summary>
    public class SendToClinicListInfo
    {
        private string _parentId;
        public string ParentId { get => _parentId; set => _parentId = value; }
        private string _bloodId;
        public string BloodId { get => _bloodId; set => _bloodId = value; }
        private string _donId;
        public string DonId { get => _donId; set => _donId = value; }
        private string _proId;
        public string ProId { get => _proId; set => _proId = value; }
        /// <summary>
        /// StateId and MatchId are unvalidated strings; nothing here checks that MatchId refers to
        /// an existing match record.
        /// </summary>
        private string _stateId;
        public string StateId { get => _stateId; set => _stateId = value; }
        private string _matchId;
        public string MatchId { get => _matchId; set => _matchId = value; }
    }
}
