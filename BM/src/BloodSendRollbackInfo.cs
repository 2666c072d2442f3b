/*
 * Carries one header record as twelve get/set properties over private fields, with no validation
 * or derived values. Handler, auditor and reason are each stored as a code and an id, and reason
 * also by name. Setting one of these never updates its partner, so the caller must change them
 * together.
 */
using System;

namespace BM
{
    /// <summary>
    /// 调血回退信息
    /// </summary>
    public class BloodSendRollbackInfo
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _hosCodeId;
        public string HosCodeId { get => _hosCodeId; set => _hosCodeId = value; }
        private string _receder;
        public string Receder { get => _receder; set => _receder = value; }
        private string _handlerCode;
        public string HandlerCode { get => _handlerCode; set => _handlerCode = value; }
        private string _auditorCode;
        public string AuditorCode { get => _auditorCode; set => _auditorCode = value; }
        private string _handlerId;
        public string HandlerId { get => _handlerId; set => _handlerId = value; }
        private string _auditorId;
        public string AuditorId { get => _auditorId; set => _auditorId = value; }
        /// <summary>
        /// This is a value-type field, so an unset record reports DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime _recedeDate;
        public DateTime RecedeDate { get => _recedeDate; set => _recedeDate = value; }
        private string _reasonCode;
        public string ReasonCode { get => _reasonCode; set => _reasonCode = value; }
        private string _reasonName;
        public string ReasonName { get => _reasonName; set => _reasonName = value; }
        private string _reasonId;
        public string ReasonId { get => _reasonId; set => _reasonId = value; }
    }
}
