/*
 * Carries one record as sixteen get/set properties over private fields, all strings except
 * TestDate. Nothing is parsed, checked or derived, and unset strings stay null.
 */
using System;

namespace BM
{
    /// <summary>
    /// 血型复核信息
    /// </summary>
    public class TestInfo
    {
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _billId;
        public string BillId { get => _billId; set => _billId = value; }
        private string _caseId;
        public string CaseId { get => _caseId; set => _caseId = value; }
        private string _mprojectCode;
        public string MprojectCode { get => _mprojectCode; set => _mprojectCode = value; }
        private string _mprojectId;
        public string MprojectId { get => _mprojectId; set => _mprojectId = value; }
        /// <summary>
        /// Positive, Minus and Bloodrh are free strings and are not parsed. They use MatchingInfo's
        /// Bloodrh spelling, not SendToClinicInfo's BloodRh.
        /// </summary>
        private string _positive;
        public string Positive { get => _positive; set => _positive = value; }
        private string _minus;
        public string Minus { get => _minus; set => _minus = value; }
        private string _bloodrh;
        public string Bloodrh { get => _bloodrh; set => _bloodrh = value; }
        /// <summary>
        /// The three antibody fields are separate numbered properties rather than a collection, so
        /// adding a fourth means a new property and updating every reader.
        /// </summary>
        private string _antibody1Id;
        public string Antibody1Id { get => _antibody1Id; set => _antibody1Id = value; }
        private string _antibody2Id;
        public string Antibody2Id { get => _antibody2Id; set => _antibody2Id = value; }
        private string _antibody3Id;
        public string Antibody3Id { get => _antibody3Id; set => _antibody3Id = value; }
        private string _antithesesId;
        public string AntithesesId { get => _antithesesId; set => _antithesesId = value; }
        private string _albumenId;
        public string AlbumenId { get => _albumenId; set => _albumenId = value; }
        private string _testManCode;
        public string TestManCode { get => _testManCode; set => _testManCode = value; }
        private string _testManId;
        public string TestManId { get => _testManId; set => _testManId = value; }
        /// <summary>
        /// When unset, TestDate reads DateTime.MinValue.
        /// </summary>
        private DateTime _testDate;
        public DateTime TestDate { get => _testDate; set => _testDate = value; }
    }
}
