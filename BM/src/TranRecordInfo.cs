/*
 * Carries one transfusion registration row: hospital and bill ids, the patient's identifiers and
 * demographics, ward and bed, illness, blood group, two counts, the transfusion date, remark and
 * report data, status flags and audit fields. Every property is a plain get/set over its own
 * field, with no validation and no derived value. Many facts are held as separate id and name
 * pairs that the class never links, so whoever fills it must keep each pair consistent.
 */
using System;

namespace BM
{
    /// <summary>
    /// 输血登记表
    /// </summary>
    public class TranRecordInfo
    {

        /// <summary>
        /// Illness is kept apart from IllnessId and IllnessName further down and is not derived
        /// from them.
        /// </summary>
        private string _illness;
        /// <summary>
        /// 病种
        /// </summary>
        public string Illness
        {
            get { return _illness; }
            set { _illness = value; }
        }

        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _hospitalId;

        public string HospitalId
        {
            get { return _hospitalId; }
            set { _hospitalId = value; }
        }
        private string _hospitalName;

        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }
        /// <summary>
        /// BillId is a free string; nothing here checks its format or uniqueness.
        /// </summary>
        private string _billId;

        public string BillId
        {
            get { return _billId; }
            set { _billId = value; }
        }
        private string _caseId;

        /// <summary>
        /// 住院号
        /// </summary>
        public string CaseId
        {
            get { return _caseId; }
            set { _caseId = value; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _sexId;

        public string SexId
        {
            get { return _sexId; }
            set { _sexId = value; }
        }

        private string _sexName;

        public string SexName
        {
            get { return _sexName; }
            set { _sexName = value; }
        }
        /// <summary>
        /// Age is an int with no range check, so 0 or negative values pass. AgeTypeId and
        /// AgeTypeName are stored beside it without being checked against it.
        /// </summary>
        private int _age;

        public int Age
        {
            get { return _age; }
            set { _age = value; }
        }
        private string _ageTypeId;

        public string AgeTypeId
        {
            get { return _ageTypeId; }
            set { _ageTypeId = value; }
        }
        private string _ageTypeName;

        public string AgeTypeName
        {
            get { return _ageTypeName; }
            set { _ageTypeName = value; }
        }
        private string _officeId;

        public string OfficeId
        {
            get { return _officeId; }
            set { _officeId = value; }
        }

        private string _officeName;

        public string OfficeName
        {
            get { return _officeName; }
            set { _officeName = value; }
        }
        /// <summary>
        /// BedAreaId, BedAreaName and BedNumber are three independent strings. Because BedNumber is
        /// text, leading zeros or letters are kept.
        /// </summary>
        private string _bedAreaId;

        public string BedAreaId
        {
            get { return _bedAreaId; }
            set { _bedAreaId = value; }
        }

        private string _bedAreaName;

        public string BedAreaName
        {
            get { return _bedAreaName; }
            set { _bedAreaName = value; }
        }
        private string _bedNumber;

        public string BedNumber
        {
            get { return _bedNumber; }
            set { _bedNumber = value; }
        }
        private string _illnessId;

        public string IllnessId
        {
            get { return _illnessId; }
            set { _illnessId = value; }
        }
        private string _illnessName;

        public string IllnessName
        {
            get { return _illnessName; }
            set { _illnessName = value; }
        }
        /// <summary>
        /// Blood group is split over BloodTypeName, BloodTypeRh and BloodOther, all raw strings.
        /// Unlike BloodCheckInfo, this class derives no display text from the Rh value.
        /// </summary>
        private string _bloodTypeName;

        public string BloodTypeName
        {
            get { return _bloodTypeName; }
            set { _bloodTypeName = value; }
        }
        private string _bloodTypeRh;

        public string BloodTypeRh
        {
            get { return _bloodTypeRh; }
            set { _bloodTypeRh = value; }
        }
        private string _bloodOther;

        public string BloodOther
        {
            get { return _bloodOther; }
            set { _bloodOther = value; }
        }
        /// <summary>
        /// Reclaim and Dilution are ints that start at 0, so an unset value cannot be told apart
        /// from a real zero.
        /// </summary>
        private int _reclaim;

        public int Reclaim
        {
            get { return _reclaim; }
            set { _reclaim = value; }
        }
        private int _dilution;

        public int Dilution
        {
            get { return _dilution; }
            set { _dilution = value; }
        }
        /// <summary>
        /// TranDate and the other DateTime fields are non-nullable value types, so an unassigned
        /// date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _tranDate;

        public DateTime TranDate
        {
            get { return _tranDate; }
            set { _tranDate = value; }
        }
        /// <summary>
        /// RemarkState is separate from Remark; nothing keeps the flag in line with whether a
        /// remark is present.
        /// </summary>
        private bool _remarkState;

        public bool RemarkState
        {
            get { return _remarkState; }
            set { _remarkState = value; }
        }

        private string _remark;

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        private string _reporter;

        public string Reporter
        {
            get { return _reporter; }
            set { _reporter = value; }
        }
        private DateTime _reportDate;

        public DateTime ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
        }
        /// <summary>
        /// State and Flag are plain bools that start false; the class never sets them itself.
        /// </summary>
        private bool _state;

        public bool State
        {
            get { return _state; }
            set { _state = value; }
        }
        private bool _flag;

        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        /// <summary>
        /// OperatorId and OperatorName are stored independently, like the other id and name pairs.
        /// </summary>
        private string _operatorId;

        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        private string _operatorName;

        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }
        private DateTime _createDate;

        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        private string _computer;

        public string Computer
        {
            get { return _computer; }
            set { _computer = value; }
        }
    }
}
