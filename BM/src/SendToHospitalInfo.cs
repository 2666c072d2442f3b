/*
 * Carries one header record as seven get/set properties over private fields, with no validation.
 * HosCodeId and Taker are plain strings. SenderCode and SenderId are stored separately and not
 * kept in step, and SendDate reads DateTime.MinValue until assigned.
 */
using System;

namespace BM
{
    /// <summary>
    /// 外调血发血信息
    /// </summary>
    public class SendToHospitalInfo
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _hosCodeId;
        public string HosCodeId { get => _hosCodeId; set => _hosCodeId = value; }
        private string _taker;
        public string Taker { get => _taker; set => _taker = value; }
        private string _senderCode;
        public string SenderCode { get => _senderCode; set => _senderCode = value; }
        private string _senderId;
        public string SenderId { get => _senderId; set => _senderId = value; }
        private DateTime _sendDate;
        public DateTime SendDate { get => _sendDate; set => _sendDate = value; }
    }
}
