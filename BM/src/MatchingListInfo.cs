/*
 * Holds one detail row as eleven string get/set properties. Unlike MatchAnnulList and
 * RejectListInfo, it does not inherit MatchBaseBlood but redeclares BloodId, DonCode and ProCode
 * itself, so it cannot be passed where a MatchBaseBlood is expected. It has MatchingId where those
 * rows have ParentId.
 */
namespace BM
{
    /// <summary>
    /// 交叉配血明细
    /// </summary>
    public class MatchingListInfo
    {
        private string _matchingId;
        public string MatchingId { get => _matchingId; set => _matchingId = value; }
        private string _bloodId;
        public string BloodId { get => _bloodId; set => _bloodId = value; }
        private string _donCode;
        public string DonCode { get => _donCode; set => _donCode = value; }
        private string _proCode;
        public string ProCode { get => _proCode; set => _proCode = value; }
        private string _methordCode;
        public string MethordCode { get => _methordCode; set => _methordCode = value; }
        private string _methordName;
        public string MethordName { get => _methordName; set => _methordName = value; }
        private string _methordId;
        public string MethordId { get => _methordId; set => _methordId = value; }
        private string _matchingResultCode;
        public string MatchingResultCode { get => _matchingResultCode; set => _matchingResultCode = value; }
        private string _matchingResultName;
        public string MatchingResultName { get => _matchingResultName; set => _matchingResultName = value; }
        private string _matchingResultId;
        public string MatchingResultId { get => _matchingResultId; set => _matchingResultId = value; }
        /// <summary>
        /// AllowSend is a string, not a bool, so any text is accepted and its interpretation is
        /// left to whoever reads the value.
        /// </summary>
        private string _allowSend;
        public string AllowSend { get => _allowSend; set => _allowSend = value; }
    }
}
