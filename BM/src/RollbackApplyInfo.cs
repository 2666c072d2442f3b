/*
 * Carries one header record as eleven get/set properties over private fields, with no validation
 * or defaults beyond the language's. The stander and the auditor are each stored as a separate
 * code and id, and the reason as a code, name and id. None of these groups are kept in sync
 * automatically.
 */
using System;

namespace BM
{
    /// <summary>
    /// 退血申请信息
    /// </summary>
    public class RollbackApplyInfo
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _orgId;
        public string OrgId { get => _orgId; set => _orgId = value; }
        private string _standerCode;
        public string StanderCode { get => _standerCode; set => _standerCode = value; }
        private string _auditorCode;
        public string AuditorCode { get => _auditorCode; set => _auditorCode = value; }
        private string _reasonCode;
        public string ReasonCode { get => _reasonCode; set => _reasonCode = value; }
        private string _reasonName;
        public string ReasonName { get => _reasonName; set => _reasonName = value; }
        private string _standerId;
        public string StanderId { get => _standerId; set => _standerId = value; }
        private string _auditorId;
        public string AuditorId { get => _auditorId; set => _auditorId = value; }
        private string _reasonId;
        public string ReasonId { get => _reasonId; set => _reasonId = value; }
        /// <summary>
        /// ApplyDate is a value type, so when unset it reads DateTime.MinValue and is never null.
        /// </summary>
        private DateTime _applyDate;
        public DateTime ApplyDate { get => _applyDate; set => _applyDate = value; }
    }
}
