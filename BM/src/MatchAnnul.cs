/*
 * Carries one header record as ten get/set properties over private fields, holding string ids for
 * a bill and a match. Nothing is validated. StanderCode and StanderId, and the reason code, name
 * and id, are stored separately and must be kept in step by the caller.
 */
using System;

namespace BM
{
    /// <summary>
    /// 交叉配血取消信息
    /// </summary>
    public class MatchAnnul
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _billId;
        public string BillId { get => _billId; set => _billId = value; }
        private string _matchId;
        public string MatchId { get => _matchId; set => _matchId = value; }
        /// <summary>
        /// An unset value reads as DateTime.MinValue.
        /// </summary>
        private DateTime _recedeDate;
        public DateTime RecedeDate { get => _recedeDate; set => _recedeDate = value; }
        private string _standerCode;
        public string StanderCode { get => _standerCode; set => _standerCode = value; }
        private string _reasonCode;
        public string ReasonCode { get => _reasonCode; set => _reasonCode = value; }
        private string _reasonName;
        public string ReasonName { get => _reasonName; set => _reasonName = value; }
        private string _standerId;
        public string StanderId { get => _standerId; set => _standerId = value; }
        private string _reasonId;
        public string ReasonId { get => _reasonId; set => _reasonId = value; }
    }
}
