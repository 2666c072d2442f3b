/*
 * Carries one record as a flat set of properties, each reading and writing its own private field
 * with no validation and no derived values. Identifiers sit beside display names, such as Sex with
 * SexName and IllnessId with IllnessName, and the class never keeps a pair in step, so whoever
 * fills the object has to set both sides. Value-typed members start at their defaults (0, false,
 * DateTime.MinValue) and strings start as null, so a reader cannot tell an unset field from a real
 * zero or false. ImmunitySecondInfo inherits the whole shape without adding anything.
 */
using System;

namespace BM
{
    /// <summary>
    /// Every member is an independent get/set pair, so assigning one never changes another, and
    /// changes made through any reference to an instance are seen through every other reference.
    /// </summary>
    public class ImmunityInfo
    {
        private string id;
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string hospitalId;
        public string HospitalId
        {
            get { return hospitalId; }
            set { hospitalId = value; }
        }
        private string caseId;
        public string CaseId
        {
            get { return caseId; }
            set { caseId = value; }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string sex;
        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }
        private string sexname;
        public string SexName
        {
            get { return sexname; }
            set { sexname = value; }
        }
        /// <summary>
        /// Age holds a bare int and AgeTypeId is kept apart as a string; nothing here combines or
        /// checks them, and Age reads 0 until assigned.
        /// </summary>
        private int age;
        public int Age
        {
            get { return age; }
            set { age = value; }
        }
        private string agetypeid;
        public string AgeTypeId
        {
            get { return agetypeid; }
            set { agetypeid = value; }
        }
        private string officeId;
        public string OfficeId
        {
            get { return officeId; }
            set { officeId = value; }
        }
        private string bedNumber;
        public string BedNumber
        {
            get { return bedNumber; }
            set { bedNumber = value; }
        }
        private string illnessId;
        public string IllnessId
        {
            get { return illnessId; }
            set { illnessId = value; }
        }
        private string illnessname;
        public string IllnessName
        {
            get { return illnessname; }
            set { illnessname = value; }
        }
        /// <summary>
        /// AcceptDate is a non-nullable DateTime, so a record that was never given one reads
        /// DateTime.MinValue rather than null; code that must tell "not set" apart has to test for
        /// that value.
        /// </summary>
        private DateTime acceptdate;
        public DateTime AcceptDate
        {
            get { return acceptdate; }
            set { acceptdate = value; }
        }
        /// <summary>
        /// BloodType, MinusABO and BloodRh are free strings; the class imposes no allowed set of
        /// values, so any text a caller assigns is kept as given.
        /// </summary>
        private string bloodType;
        public string BloodType
        {
            get { return bloodType; }
            set { bloodType = value; }
        }
        private string minusABO;
        public string MinusABO
        {
            get { return minusABO; }
            set { minusABO = value; }
        }
        private string bloodRh;
        public string BloodRh
        {
            get { return bloodRh; }
            set { bloodRh = value; }
        }
        private string other;
        public string Other
        {
            get { return other; }
            set { other = value; }
        }
        private string antibody1;
        public string Antibody1
        {
            get { return antibody1; }
            set { antibody1 = value; }
        }
        private string antibody2;
        public string Antibody2
        {
            get { return antibody2; }
            set { antibody2 = value; }
        }
        private string antibody3;
        public string Antibody3
        {
            get { return antibody3; }
            set { antibody3 = value; }
        }
        private string identify;
        public string Identify
        {
            get { return identify; }
            set { identify = value; }
        }
        private string iggA;
        public string IggA
        {
            get { return iggA; }
            set { iggA = value; }
        }
        private string iggB;
        public string IggB
        {
            get { return iggB; }
            set { iggB = value; }
        }
        private string albumen;
        public string Albumen
        {
            get { return albumen; }
            set { albumen = value; }
        }
        private string antibody;
        public string Antibody
        {
            get { return antibody; }
            set { antibody = value; }
        }
        private string releasetest;
        public string Releasetest
        {
            get { return releasetest; }
            set { releasetest = value; }
        }
        private string elseFind;
        public string ElseFind
        {
            get { return elseFind; }
            set { elseFind = value; }
        }
        /// <summary>
        /// Advice, ReportMan and the operator fields are plain strings with no length limit or null
        /// check, so both empty and null values pass through unchanged.
        /// </summary>
        private string advice;
        public string Advice
        {
            get { return advice; }
            set { advice = value; }
        }
        private string reportMan;
        public string ReportMan
        {
            get { return reportMan; }
            set { reportMan = value; }
        }
        /// <summary>
        /// ReportDate and CreateDate, like AcceptDate, default to DateTime.MinValue and are not
        /// tied to each other, so no ordering between the dates is enforced here.
        /// </summary>
        private DateTime reportDate;
        public DateTime ReportDate
        {
            get { return reportDate; }
            set { reportDate = value; }
        }
        private string operatorId;
        public string OperatorId
        {
            get { return operatorId; }
            set { operatorId = value; }
        }
        private string operatorName;
        public string OperatorName
        {
            get { return operatorName; }
            set { operatorName = value; }
        }
        private DateTime createDate;
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        private string computer;
        public string Computer
        {
            get { return computer; }
            set { computer = value; }
        }
        /// <summary>
        /// State and RemarkState are bools that start false, so an object that was never assigned
        /// them looks the same as one explicitly set to false.
        /// </summary>
        private bool state;
        public bool State
        {
            get { return state; }
            set { state = value; }
        }
        private string testman;
        public string TestMan
        {
            get { return testman; }
            set { testman = value; }
        }
        private string anomalyId;
        public string AnomalyId
        {
            get { return anomalyId; }
            set { anomalyId = value; }
        }
        /// <summary>
        /// Illness is a separate string from IllnessId and IllnessName; setting any of the three
        /// leaves the other two unchanged.
        /// </summary>
        private string illness;
        public string Illness
        {
            get { return illness; }
            set { illness = value; }
        }
        private string categoryId;
        public string CategoryId
        {
            get { return categoryId; }
            set { categoryId = value; }
        }

        private string categoryname;
        public string CategoryName
        {
            get { return categoryname; }
            set { categoryname = value; }
        }
        private string testerId;
        public string TesterId
        {
            get { return testerId; }
            set { testerId = value; }
        }
        private string testerName;
        public string TesterName
        {
            get { return testerName; }
            set { testerName = value; }
        }

        /// <summary>
        /// The backing field is named companyTestGroupId but is exposed only as ReTestmanId; a
        /// search for either name leads to the same stored value.
        /// </summary>
        private string companyTestGroupId;
        public string ReTestmanId
        {
            get { return companyTestGroupId; }
            set { companyTestGroupId = value; }
        }

        private string inhospitalid;
        public string InhospitalId
        {
            get { return inhospitalid; }
            set { inhospitalid = value; }
        }

        private string kind;
        public string  Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        private string applyDoctor;
        public string ApplyDoctor
        {
          get { return applyDoctor; }
          set { applyDoctor = value; }
        }
        private bool remarkState;
        public bool RemarkState
        {
            get { return remarkState; }
            set { remarkState = value; }
        }
        /// <summary>
        /// BloodRhC, BloodRhC1, BloodRhE and BloodRhE1 are four independent strings; the class does
        /// not relate them to BloodRh or to each other.
        /// </summary>
        private string bloodRhC;
        public string BloodRhC 
        {
            get { return bloodRhC; }
            set { bloodRhC = value; }
        }

        private string bloodRhC1;
        public string BloodRhC1
        {
            get { return bloodRhC1; }
            set { bloodRhC1 = value; }
        }

        private string bloodRhE;
        public string BloodRhE
        {
            get { return bloodRhE; }
            set { bloodRhE = value; }
        }

        private string bloodRhE1;
        public string BloodRhE1
        {
            get { return bloodRhE1; }
            set { bloodRhE1 = value; }
        }

        /// <summary>
        /// IgmA and IgmB are stored alongside IggA and IggB with no link between the two pairs.
        /// </summary>
        private string igmA;
        public string IgmA
        {
            get { return igmA; }
            set { igmA = value; }
        }

        private string igmB;
        public string IgmB
        {
            get { return igmB; }
            set { igmB = value; }
        }

        private string remark;
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
    /// <summary>
    /// Adds no members, so it carries exactly the ImmunityInfo properties and can be passed
    /// anywhere an ImmunityInfo is expected; it differs only by its type.
    /// </summary>
    public class ImmunitySecondInfo : ImmunityInfo
    {
    }
}
