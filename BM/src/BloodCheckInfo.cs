/*
 * Carries one blood type test record as a flat bag of properties: patient and hospital
 * identifiers, sample and test details, type and Rh results, method codes, staff ids with their
 * display names, and audit data. Almost every property is a plain get/set over a private field
 * with no validation. The one exception is BloodRhName, whose getter builds display text from
 * BloodRh on each read. Pairs such as OfficeId/OfficeName or SexId/SexName are stored
 * independently, so whoever fills the object must keep them consistent.
 */
using System;

namespace BM
{
    /// <summary>
    /// 血型鉴定
    /// </summary>
    public class BloodCheckInfo
    {
        /// <summary>
        /// The constructor sets nothing, so string fields start null, bools false and Age 0, and
        /// every DateTime field starts as DateTime.MinValue until assigned.
        /// </summary>
        public BloodCheckInfo()
        { }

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
        private string _officeId;

        public string OfficeId
        {
            get { return _officeId; }
            set { _officeId = value; }
        }
        private string _caseId;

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
        private string _swatchId;

        public string SwatchId
        {
            get { return _swatchId; }
            set { _swatchId = value; }
        }
        private string _kind;

        public string Kind
        {
            get { return _kind; }
            set { _kind = value; }
        }
        private string _sexId;

        public string SexId
        {
            get { return _sexId; }
            set { _sexId = value; }
        }
        /// <summary>
        /// Age is a bare int with no range check, so zero or negative values are accepted.
        /// AgeTypeId is stored separately and is never checked against it.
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
        private string _bednumber;

        public string Bednumber
        {
            get { return _bednumber; }
            set { _bednumber = value; }
        }
        private string _type;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// SendDate, ReportDate, TestDate and CreateDate are non-nullable value types, so an
        /// unfilled date reads as DateTime.MinValue rather than null. Code that must tell a missing
        /// date from a real one has to compare against that value.
        /// </summary>
        private DateTime _sendDate;

        public DateTime SendDate
        {
            get { return _sendDate; }
            set { _sendDate = value; }
        }
        private DateTime _reportDate;

        public DateTime ReportDate
        {
            get { return _reportDate; }
            set { _reportDate = value; }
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
        /// Tester and Auditor are stored independently of TesterName and AuditorName below; setting
        /// one never updates the other.
        /// </summary>
        private string _tester;

        public string Tester
        {
            get { return _tester; }
            set { _tester = value; }
        }
        private string _auditor;

        public string Auditor
        {
            get { return _auditor; }
            set { _auditor = value; }
        }
        /// <summary>
        /// BloodType is stored exactly as given. The Rh result is kept separately in BloodRh, which
        /// is what BloodRhName reads.
        /// </summary>
        private string _bloodType;

        public string BloodType
        {
            get { return _bloodType; }
            set { _bloodType = value; }
        }

        /// <summary>
        /// BloodRhName compares BloodRh by exact string, so only the single characters "+" and "-"
        /// produce display text. Values such as " +" or "pos" fall through to an empty string.
        /// </summary>
        private string _bloodRh;

        public string BloodRh
        {
            get { return _bloodRh; }
            set { _bloodRh = value; }
        }

        private string _bloodRhName;

        /// <summary>
        /// Each read recomputes the text from BloodRh: "+" returns "阳性", "-" returns "阴性*", and
        /// anything else, including null, returns "". Whatever was last assigned to this property
        /// does not affect what a read returns.
        /// </summary>
        public string BloodRhName
        {
            get
            {
                if (BloodRh == "+")
                {
                    return "阳性";
                }
                else if (BloodRh == "-")
                {
                    return "阴性*";
                }
                else
                {
                    return "";
                }
            }
            set { _bloodRhName = value; }
        }
        /// <summary>
        /// OperatorId is kept apart from OperatorName further down; this class does not link the
        /// two.
        /// </summary>
        private string _operatorId;

        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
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

        private string _operatorName;

        /// <summary>
        /// 血型鉴定-操作者-名字
        /// </summary>
        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }
        private string _testerName;

        /// <summary>
        /// 血型鉴定-检验者-名字
        /// </summary>
        public string TesterName
        {
            get { return _testerName; }
            set { _testerName = value; }
        }
        private string _auditorName;

        /// <summary>
        /// 血型鉴定-审核者-名字
        /// </summary>
        public string AuditorName
        {
            get { return _auditorName; }
            set { _auditorName = value; }
        }
        /// <summary>
        /// Flag is an ordinary stored bool. The class never computes it from the dates above, so
        /// the caller decides when it is true.
        /// </summary>
        private bool _flag;

        /// <summary>
        /// 是否当天同一时间录入
        /// </summary>
        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        private string _officeName;

        /// <summary>
        /// 科名
        /// </summary>
        public string OfficeName
        {
            get { return _officeName; }
            set { _officeName = value; }
        }
        private string _sexName;

        /// <summary>
        /// 性别名
        /// </summary>
        public string SexName
        {
            get { return _sexName; }
            set { _sexName = value; }
        }
        /// <summary>
        /// The ids and names of the type method and the Rh method are four independent strings. The
        /// caller must fill TypeMethoId with TypeMethoName, and RhMethoId with RhMethoName, for
        /// each pair to stay consistent.
        /// </summary>
        private string _typeMethoId;

        public string TypeMethoId
        {
            get { return _typeMethoId; }
            set { _typeMethoId = value; }
        }
        private string _typeMethoName;

        public string TypeMethoName
        {
            get { return _typeMethoName; }
            set { _typeMethoName = value; }
        }
        private string _rhMethoId;

        public string RhMethoId
        {
            get { return _rhMethoId; }
            set { _rhMethoId = value; }
        }
        private string _rhMethoName;

        public string RhMethoName
        {
            get { return _rhMethoName; }
            set { _rhMethoName = value; }
        }
        private string _anomalyId;

        public string AnomalyId
        {
            get { return _anomalyId; }
            set { _anomalyId = value; }
        }
        private string _other;

        public string Other
        {
            get { return _other; }
            set { _other = value; }
        }
        private string _historyId;

        public string HistoryId
        {
            get { return _historyId; }
            set { _historyId = value; }
        }
        private string _historyName;

        public string HistoryName
        {
            get { return _historyName; }
            set { _historyName = value; }
        }
        private string _sendDoctor;

        public string SendDoctor
        {
            get { return _sendDoctor; }
            set { _sendDoctor = value; }
        }
        /// <summary>
        /// RemarkState is separate from Remark; nothing ties the flag to whether Remark is null or
        /// empty.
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
        private DateTime _testDate;

        public DateTime TestDate
        {
            get { return _testDate; }
            set { _testDate = value; }
        }
        /// <summary>
        /// Illness sits alongside IllnessId and IllnessName and is not derived from either.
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

        /// <summary>
        /// Batch is a free string with no format check.
        /// </summary>
        private string _batch;

        public string Batch
        {
            get { return _batch; }
            set { _batch = value; }
        }
    }
}
