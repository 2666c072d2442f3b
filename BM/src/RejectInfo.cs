/*
 * Carries one header record as eleven get/set properties over private fields, with no validation.
 * The reason is held as a code, name and id, and the rejector and auditor each as a code and id;
 * the caller keeps these in step.
 */
using System;

namespace BM
{
    /// <summary>
    /// 报废血液信息
    /// </summary>
    public class RejectInfo
    {
        private string _id;
        public string Id { get => _id; set => _id = value; }
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _reasonCode;
        public string ReasonCode { get => _reasonCode; set => _reasonCode = value; }
        private string _reasonName;
        public string ReasonName { get => _reasonName; set => _reasonName = value; }
        private string _reasonId;
        public string ReasonId { get => _reasonId; set => _reasonId = value; }
        private DateTime _rejectDate;
        public DateTime RejectDate { get => _rejectDate; set => _rejectDate = value; }
        private string _rejectorCode;
        public string RejectorCode { get => _rejectorCode; set => _rejectorCode = value; }
        private string _auditorCode;
        public string AuditorCode { get => _auditorCode; set => _auditorCode = value; }
        private string _rejectorId;
        public string RejectorId { get => _rejectorId; set => _rejectorId = value; }
        private string _auditorId;
        public string AuditorId { get => _auditorId; set => _auditorId = value; }
        /// <summary>
        /// IsDelete is a plain flag with default false. Setting it only changes this property and
        /// removes nothing, so readers must check it themselves.
        /// </summary>
        private bool _isDelete;
        public bool IsDelete { get => _isDelete; set => _isDelete = value; }
    }
}
