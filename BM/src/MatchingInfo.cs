/*
 * Carries one header record as thirteen get/set properties over private fields, all strings except
 * MatchDate. Nothing is parsed or checked: Positive, Minus, Bloodrh and Testresult are free text.
 * The matcher and the re-test person are each stored as separate code and id fields that the
 * caller must keep consistent.
 */
using System;

namespace BM
{
    /// <summary>
    /// 交叉配血信息
    /// </summary>
    public class MatchingInfo
    {
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        /// <summary>
        /// HosMatchId and Id are independent strings; setting one does not fill the other.
        /// </summary>
        private string _hosMatchId;
        public string HosMatchId { get => _hosMatchId; set => _hosMatchId = value; }
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _billId;
        public string BillId { get => _billId; set => _billId = value; }
        private string _matcherCode;
        public string MatcherCode { get => _matcherCode; set => _matcherCode = value; }
        private string _matcherId;
        public string MatcherId { get => _matcherId; set => _matcherId = value; }
        /// <summary>
        /// When unset, MatchDate reads DateTime.MinValue.
        /// </summary>
        private DateTime _matchDate;
        public DateTime MatchDate { get => _matchDate; set => _matchDate = value; }
        private string _positive;
        public string Positive { get => _positive; set => _positive = value; }
        private string _minus;
        public string Minus { get => _minus; set => _minus = value; }
        private string _bloodrh;
        public string Bloodrh { get => _bloodrh; set => _bloodrh = value; }
        private string _testresult;
        public string Testresult { get => _testresult; set => _testresult = value; }
        private string _reTestManCode;
        public string ReTestManCode { get => _reTestManCode; set => _reTestManCode = value; }
        private string _reTestManId;
        public string ReTestManId { get => _reTestManId; set => _reTestManId = value; }
    }
}
