/*
 * Carries one reaction record as a flat set of plain get/set properties with no checks and no
 * computed values. Most coded fields come in pairs of an id and a display name, such as ReflectId
 * and ReflectName or ResultId and ResultName, and the class never fills or matches one from the
 * other. Age is a separate string and is not derived from Birthday. Value-typed members start at
 * 0, false or DateTime.MinValue and strings at null, so unset and zero-valued data look alike.
 */
using System;
namespace BM
{
    public class ReactionInfo
    {
        /// <summary>
        /// The backing fields are declared together here, while the members from Encyesis onward
        /// declare their fields beside their properties instead, with the same plain get/set
        /// behaviour.
        /// </summary>
        private string _id;
        private string _hospitalId;
        private string _caseId;
        private string _name;
        private string _sexId;
        private string _nationId;
        /// <summary>
        /// Birthday is a DateTime while Age is a string; nothing keeps them consistent, so a record
        /// can carry a birthday and an age that disagree.
        /// </summary>
        private DateTime _birthday;
        private string _officeId;
        private string _bedArea;
        private string _bedNumber;
        /// <summary>
        /// Pregnant and Birth are ints that default to 0, so an unfilled record reads as zero; no
        /// range is enforced.
        /// </summary>
        private int _pregnant;
        private int _birth;
        private string _historyId;
        private string _illnessId;
        private string _bloodTypeName;
        private string _bloodTypeRh;
        private string _reflectId;
        /// <summary>
        /// StartDate and EndDate are set independently; the class does not require EndDate to
        /// follow StartDate, and both read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// BloodAmount is a decimal, so fractional amounts are kept exactly as given; it starts at
        /// 0 and nothing stops a negative value.
        /// </summary>
        private decimal _bloodAmount;
        private DateTime _reactionDate;
        private string _resultId;
        /// <summary>
        /// DeadDate is stored apart from ResultId and DeadReason; the class does not require them
        /// to agree, and an unset DeadDate reads DateTime.MinValue.
        /// </summary>
        private DateTime _deadDate;
        private string _reporter;
        private DateTime _reportDate;
        private string _standerId;
        private DateTime _disposeDate;
        private string _describe;
        private string _clinicDisposition;
        private string _deadReason;
        private string _officeDisposition;
        private string _reflectName;
        private string _resultName;
        private string _standerName;
        private string _officeName;
        /// <summary>
        /// _bedreaName backs BedreaName and is stored apart from BedArea, so setting one does not
        /// update the other.
        /// </summary>
        private string _bedreaName;
        private string _illnessName;
        private string _hospitalName;
        /// <summary>
        /// Age here is a string, unlike the int Age in ImmunityInfo, so any text is accepted and it
        /// must be parsed before any arithmetic.
        /// </summary>
        private string _age;
        private string _sexName;
        private string _opinionInfo;
        private string _tbhistory;
        private string _drugs;
        /// <summary>
        /// Each flag (_iftrans, _bdConfirm, _confirm) has its own date field; the class does not
        /// require the date to be set when the flag is true or cleared when it is false.
        /// </summary>
        private bool _iftrans;
        private DateTime _transDate;
        private bool _bdConfirm;
        private DateTime _bdConfirmDate;
        private bool _confirm;
        private DateTime _confirmDate;
        /// <summary>
        /// _confirmor is a free string stored apart from _confirm and _confirmDate.
        /// </summary>
        private string _confirmor;
        public string Id
        {
           get { return _id; }
           set { _id = value; }
        }
        public string HospitalId
        {
           get { return _hospitalId; }
           set { _hospitalId = value; }
        }
        public string CaseId
        {
           get { return _caseId; }
           set { _caseId = value; }
        }
        public string Name
        {
           get { return _name; }
           set { _name = value; }
        }
        public string SexId
        {
           get { return _sexId; }
           set { _sexId = value; }
        }
        public string NationId
        {
           get { return _nationId; }
           set { _nationId = value; }
        }
        public DateTime Birthday
        {
           get { return _birthday; }
           set { _birthday = value; }
        }
        public string OfficeId
        {
           get { return _officeId; }
           set { _officeId = value; }
        }
        public string BedArea
        {
           get { return _bedArea; }
           set { _bedArea = value; }
        }
        public string BedNumber
        {
           get { return _bedNumber; }
           set { _bedNumber = value; }
        }
        public int Pregnant
        {
           get { return _pregnant; }
           set { _pregnant = value; }
        }
        public int Birth
        {
           get { return _birth; }
           set { _birth = value; }
        }
        public string HistoryId
        {
           get { return _historyId; }
           set { _historyId = value; }
        }
        public string IllnessId
        {
           get { return _illnessId; }
           set { _illnessId = value; }
        }
        public string BloodTypeName
        {
           get { return _bloodTypeName; }
           set { _bloodTypeName = value; }
        }
        public string BloodTypeRh
        {
           get { return _bloodTypeRh; }
           set { _bloodTypeRh = value; }
        }
        public string ReflectId
        {
           get { return _reflectId; }
           set { _reflectId = value; }
        }
        public DateTime StartDate
        {
           get { return _startDate; }
           set { _startDate = value; }
        }
        public DateTime EndDate
        {
           get { return _endDate; }
           set { _endDate = value; }
        }
        public decimal BloodAmount
        {
           get { return _bloodAmount; }
           set { _bloodAmount = value; }
        }
        public DateTime ReactionDate
        {
           get { return _reactionDate; }
           set { _reactionDate = value; }
        }
        public string ResultId
        {
           get { return _resultId; }
           set { _resultId = value; }
        }
        public DateTime DeadDate
        {
           get { return _deadDate; }
           set { _deadDate = value; }
        }
        public string Reporter
        {
           get { return _reporter; }
           set { _reporter = value; }
        }
        public DateTime ReportDate
        {
           get { return _reportDate; }
           set { _reportDate = value; }
        }
        public string StanderId
        {
           get { return _standerId; }
           set { _standerId = value; }
        }
        public DateTime DisposeDate
        {
           get { return _disposeDate; }
           set { _disposeDate = value; }
        }
        public string Describe
        {
           get { return _describe; }
           set { _describe = value; }
        }
        public string ClinicDisposition
        {
           get { return _clinicDisposition; }
           set { _clinicDisposition = value; }
        }
        public string DeadReason
        {
           get { return _deadReason; }
           set { _deadReason = value; }
        }
        public string OfficeDisposition
        {
           get { return _officeDisposition; }
           set { _officeDisposition = value; }
        }
        /// <summary>
        /// ReflectName, ResultName and StanderName mirror the ids above only by convention; each
        /// getter returns whatever was last assigned, even if it no longer matches its id.
        /// </summary>
        public string ReflectName
        {
            get { return _reflectName; }
            set { _reflectName = value; }
        }
        public string ResultName
        {
            get { return _resultName; }
            set { _resultName = value; }
        }
        public string StanderName
        {
            get { return _standerName; }
            set { _standerName = value; }
        }
        public string BedreaName
        {
            get { return _bedreaName; }
            set { _bedreaName = value; }
        }
        public string IllnessName
        {
            get { return _illnessName; }
            set { _illnessName = value; }
        }
        public string OfficeName
        {
            get { return _officeName; }
            set { _officeName = value; }
        }
        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }
        public string Age
        {
            get { return _age; }
            set { _age = value; }
        }
        public string SexName
        {
            get { return _sexName; }
            set { _sexName = value; }
        }
        /// <summary>
        /// OpinionInfo, Tbhistory and Drugs are free-text strings kept as given, including null or
        /// empty.
        /// </summary>
        public string  OpinionInfo
        {
           get { return _opinionInfo; }
           set { _opinionInfo = value; }
        }
        public string Tbhistory
        {
            get { return _tbhistory; }
            set { _tbhistory = value; }
        }
        public string Drugs
        {
            get { return _drugs; }
            set { _drugs = value; }
        }
        public bool Iftrans
        {
            get { return _iftrans; }
            set { _iftrans = value; }
        }
        public DateTime TransDate
        {
            get { return _transDate; }
            set { _transDate = value; }
        }
        public bool BdConfirm
        {
            get { return _bdConfirm; }
            set { _bdConfirm = value; }
        }
        public DateTime BdConfirmDate
        {
            get { return _bdConfirmDate; }
            set { _bdConfirmDate = value; }
        }

        public bool Confirm
        {
            get { return _confirm; }
            set { _confirm = value; }
        }

        public DateTime ConfirmDate
        {
            get { return _confirmDate; }
            set { _confirmDate = value; }
        }

        public string Confirmor
        {
            get { return _confirmor; }
            set { _confirmor = value; }
        }
        /// <summary>
        /// Encyesis is a string stored apart from the int Pregnant and Birth fields, and the class
        /// does not reconcile them.
        /// </summary>
        private string  encyesis;

        public string  Encyesis
        {
            get { return encyesis; }
            set { encyesis = value; }
        }
        /// <summary>
        /// HistoryName and NationName pair with HistoryId and NationId only by name; assigning
        /// either side leaves the other as it was.
        /// </summary>
        private string historyname;

        public string  HistoryName
        {
            get { return historyname; }
            set { historyname = value; }
        }
        private string nationname;

        public string  NationName
        {
            get { return nationname; }
            set { nationname = value; }
        }
        /// <summary>
        /// ReflectBDKeyCode is a third reflect-related string beside ReflectId and ReflectName, and
        /// it is set and read on its own.
        /// </summary>
        private string reflectbdkeycode;

        public string ReflectBDKeyCode
        {
            get { return reflectbdkeycode; }
            set { reflectbdkeycode = value; }
        }
        /// <summary>
        /// The Hla1ky, Hla1kt, Hla2ky, Hla2kt and Anga members are independent strings that start
        /// as null and get no checks on their content.
        /// </summary>
        private string _hla1ky;

        public string Hla1ky
        {
            get { return _hla1ky; }
            set { _hla1ky = value; }
        }
        private string _hla1kt;

        public string Hla1kt
        {
            get { return _hla1kt; }
            set { _hla1kt = value; }
        }
        private string _hla2ky;

        public string Hla2ky
        {
            get { return _hla2ky; }
            set { _hla2ky = value; }
        }
        private string _hla2kt;

        public string Hla2kt
        {
            get { return _hla2kt; }
            set { _hla2kt = value; }
        }
        private string _anga;

        public string Anga
        {
            get { return _anga; }
            set { _anga = value; }
        }
    }
}
