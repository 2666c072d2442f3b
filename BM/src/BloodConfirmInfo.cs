/*
 * Holds one blood cross-match record: identifiers for hospital, bag, blood type, executor, method
 * and operator, the pass or fail result, the names shown beside those identifiers, and the match
 * and test dates. Every property reads and writes its private field directly with no checks, so
 * nulls and default values pass through as given.
 */
using System;

namespace BM
{
    /// <summary>
    /// 配血输入信息
    /// </summary>
    public class BloodConfirmInfo
    {
        #region 私有字段
        /// <summary>
        /// Each private field below is read and written only through its matching property, and
        /// nothing else in the class touches them.
        /// </summary>
        private string _confirmId;
        private string _hospitalId;
        private string _bloodId;
        private string _typeId;
        /// <summary>
        /// A bool starts as false, which the Result comment defines as not matching, so a record
        /// whose result is never assigned reads as a failed match rather than an unknown one.
        /// </summary>
        private bool _result;
        private string _executorId;
        private string _methodId;
        private string _operatorId;
        /// <summary>
        /// DateTime is a value type, so an unassigned CreateDate or TestDate holds
        /// DateTime.MinValue rather than null, and a missing date has to be detected by comparing
        /// against that value.
        /// </summary>
        private DateTime _createDate;
        private string _computer;
        private string _hospitalName;
        /// <summary>
        /// _bloodType and _bloodRh hold text, not IDs, and back the TypeName and TypeRh properties,
        /// whose names differ from the fields.
        /// </summary>
        private string _bloodType;
        private string _bloodRh;
        private string _executorName;
        private string _methodName;
        private string _operatorName;
        private DateTime _testDate;
        private string _donId;
        private string _proId;
        private string _wholeDonId;
        #endregion

        #region 属性
        /// <summary>
        /// 配血ID
        /// </summary>
        public string Id
        {
            get { return _confirmId; }
            set { _confirmId = value; }
        }
        /// <summary>
        /// 医院ID
        /// </summary>
        public string HospitalId
        {
            get { return _hospitalId; }
            set { _hospitalId = value; }
        }
        /// <summary>
        /// 血袋ID
        /// </summary>
        public string BloodId
        {
            get { return _bloodId; }
            set { _bloodId = value; }
        }
        /// <summary>
        /// 血型ID
        /// </summary>
        public string TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        /// <summary>
        /// 结果(true符合；false不符合)
        /// </summary>
        public bool Result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// 配血人ID
        /// </summary>
        public string ExecutorId
        {
            get { return _executorId; }
            set { _executorId = value; }
        }
        /// <summary>
        /// 检测方法ID
        /// </summary>
        public string MethodId
        {
            get { return _methodId; }
            set { _methodId = value; }
        }
        /// <summary>
        /// 操作者ID
        /// </summary>
        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
        /// <summary>
        /// 配血时间
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// 配血地点
        /// </summary>
        public string Computer
        {
            get { return _computer; }
            set { _computer = value; }
        }
        /// <summary>
        /// Display name kept beside HospitalId; setting one does not update the other, so both must
        /// be filled from the same source.
        /// </summary>
        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }
        /// <summary>
        /// 血型
        /// </summary>
        public string TypeName
        {
            // Reads _bloodType; nothing ties this text to TypeId, so changing TypeId leaves
            // TypeName stale until it is set too.
            get { return _bloodType; }
            set { _bloodType = value; }
        }
        /// <summary>
        /// Rh血型
        /// </summary>
        public string  TypeRh
        {
            get { return _bloodRh; }
            set { _bloodRh = value; }
        }
        /// <summary>
        /// 配血人姓名
        /// </summary>
        public string ExecutorName
        {
            get { return _executorName; }
            set { _executorName = value; }
        }
        /// <summary>
        /// 检测方法名称
        /// </summary>
        public string MethodName
        {
            get { return _methodName; }
            set { _methodName = value; }
        }
        /// <summary>
        /// 操作者姓名
        /// </summary>
        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }
        /// <summary>
        /// 检测日期
        /// </summary>
        public DateTime TestDate
        {
            get { return _testDate; }
            set { _testDate = value; }
        }
        public string DonId
        {
            get { return _donId; }
            set { _donId = value; }
        }
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }
        /// <summary>
        /// The expression-bodied accessors behave exactly like the block-bodied ones above: a plain
        /// read and write of _wholeDonId.
        /// </summary>
        public string WholeDonId { get => _wholeDonId; set => _wholeDonId = value; }
        #endregion
    }
}
