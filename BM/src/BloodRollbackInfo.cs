/*
 * Carries one header record as eight get/set properties over private fields, with no validation.
 * The receder and the auditor are each stored as a separate code and id, and nothing here keeps
 * each pair in step. RecedeDate reads DateTime.MinValue until assigned.
 */
using System;

namespace BM
{
    /// <summary>
    /// 退回血站信息
    /// </summary>
    public class BloodRollbackInfo
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _recederCode;
        public string RecederCode { get => _recederCode; set => _recederCode = value; }
        private string _auditorCode;
        public string AuditorCode { get => _auditorCode; set => _auditorCode = value; }
        private string _recederId;
        public string RecederId { get => _recederId; set => _recederId = value; }
        private string _auditorId;
        public string AuditorId { get => _auditorId; set => _auditorId = value; }
        private DateTime _recedeDate;
        public DateTime RecedeDate { get => _recedeDate; set => _recedeDate = value; }
        private string _applyId;
        public string ApplyId { get => _applyId; set => _applyId = value; }
    }
}
