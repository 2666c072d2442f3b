/*
 * Holds one application bill as thirty-three get/set properties over private fields. No member
 * computes or checks anything, so each value is exactly what the caller assigned. Fields left
 * unset keep the language defaults: null strings, zero ints, a false bool and DateTime.MinValue
 * dates.
 */
using System;

namespace BM
{
    /// <summary>
    /// 用血申请单
    /// </summary>
    public class ClinicApplyBillInfo
    {
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _billId;
        public string BillId { get => _billId; set => _billId = value; }
        /// <summary>
        /// Use type, office and illness each come as separate code, name and id fields. Nothing
        /// here keeps a triple consistent, so a caller changing one must update the others.
        /// </summary>
        private string _useTypeCode;
        public string UseTypeCode { get => _useTypeCode; set => _useTypeCode = value; }
        private string _useTypeName;
        public string UseTypeName { get => _useTypeName; set => _useTypeName = value; }
        private string _useTypeId;
        public string UseTypeId { get => _useTypeId; set => _useTypeId = value; }
        private string _inHospitalId;
        public string InHospitalId { get => _inHospitalId; set => _inHospitalId = value; }
        private string _localHospitalId;
        public string LocalHospitalId { get => _localHospitalId; set => _localHospitalId = value; }
        private string _caseId;
        public string CaseId { get => _caseId; set => _caseId = value; }
        private string _name;
        public string Name { get => _name; set => _name = value; }
        private string _sexId;
        public string SexId { get => _sexId; set => _sexId = value; }
        /// <summary>
        /// Age is stored on its own and never derived from Birthday. An unset value reads as 0,
        /// which cannot be told apart from an entered age of 0.
        /// </summary>
        private int _age;
        public int Age { get => _age; set => _age = value; }
        private string _ageTypeId;
        public string AgeTypeId { get => _ageTypeId; set => _ageTypeId = value; }
        private string _idCard;
        public string IdCard { get => _idCard; set => _idCard = value; }
        /// <summary>
        /// Birthday defaults to DateTime.MinValue when unset, so a missing birth date has to be
        /// detected by comparing against that value rather than against null.
        /// </summary>
        private DateTime _birthday;
        public DateTime Birthday { get => _birthday; set => _birthday = value; }
        private string _apanageId;
        public string ApanageId { get => _apanageId; set => _apanageId = value; }
        private string _officeCode;
        public string OfficeCode { get => _officeCode; set => _officeCode = value; }
        private string _officeName;
        public string OfficeName { get => _officeName; set => _officeName = value; }
        private string _officeId;
        public string OfficeId { get => _officeId; set => _officeId = value; }
        private string _bedNumber;
        public string BedNumber { get => _bedNumber; set => _bedNumber = value; }
        private string _historyId;
        public string HistoryId { get => _historyId; set => _historyId = value; }
        /// <summary>
        /// Pregnant and Birth are plain ints with default 0. No range is enforced, so negative
        /// values are accepted exactly as assigned.
        /// </summary>
        private int _pregnant;
        public int Pregnant { get => _pregnant; set => _pregnant = value; }
        private int _birth;
        public int Birth { get => _birth; set => _birth = value; }
        private DateTime _transDate;
        public DateTime TransDate { get => _transDate; set => _transDate = value; }
        private string _iCD10;
        public string ICD10 { get => _iCD10; set => _iCD10 = value; }
        private string _illnessName;
        public string IllnessName { get => _illnessName; set => _illnessName = value; }
        private string _illnessId;
        public string IllnessId { get => _illnessId; set => _illnessId = value; }
        private string _aim;
        public string Aim { get => _aim; set => _aim = value; }
        /// <summary>
        /// Allow defaults to false, so an object that never had it set reads the same as one
        /// explicitly set to false.
        /// </summary>
        private bool _allow;
        public bool Allow { get => _allow; set => _allow = value; }
        private string _applyDoctor;
        public string ApplyDoctor { get => _applyDoctor; set => _applyDoctor = value; }
        private string _auditDoctor;
        public string AuditDoctor { get => _auditDoctor; set => _auditDoctor = value; }
        private DateTime _requistionDate;
        public DateTime RequistionDate { get => _requistionDate; set => _requistionDate = value; }
        private string _bloodType;
        public string BloodType { get => _bloodType; set => _bloodType = value; }
        private string _bloodRh;
        public string BloodRh { get => _bloodRh; set => _bloodRh = value; }
    }
}
