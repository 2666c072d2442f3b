/*
 * Carries one header record as ten get/set properties over private fields. The result fields are
 * free strings with no parsing. SenderCode and SenderId are independent, so keeping them
 * consistent is the caller's job.
 */
using System;

namespace BM
{
    /// <summary>
    /// 临床发血信息
    /// </summary>
    public class SendToClinicInfo
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _billId;
        public string BillId { get => _billId; set => _billId = value; }
        private string _senderCode;
        public string SenderCode { get => _senderCode; set => _senderCode = value; }
        private string _senderId;
        public string SenderId { get => _senderId; set => _senderId = value; }
        private DateTime _sendDate;
        public DateTime SendDate { get => _sendDate; set => _sendDate = value; }
        /// <summary>
        /// Shares these four fields with MatchingInfo but spells the Rh one BloodRh instead of
        /// Bloodrh, so mapping between the two classes needs an explicit assignment.
        /// </summary>
        private string _positive;
        public string Positive { get => _positive; set => _positive = value; }
        private string _minus;
        public string Minus { get => _minus; set => _minus = value; }
        private string _bloodRh;
        public string BloodRh { get => _bloodRh; set => _bloodRh = value; }
        private string _testresult;
        public string Testresult { get => _testresult; set => _testresult = value; }
    }
}
