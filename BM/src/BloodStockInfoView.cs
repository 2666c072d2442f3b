/*
 * Flattens one blood stock record for display: stock identifiers, amount, collection and expiry
 * dates, state flags, the names behind the hospital, product and type IDs, the confirmed blood
 * type, and the linked storage entry. Properties come first and read and write the private fields
 * declared at the end, with no validation or derived values. BloodStockInfoViewSecond inherits all
 * of it unchanged.
 */
using System;

namespace BM
{
    public class BloodStockInfoView
    {
        #region 属性
        /// <summary>
        /// 血袋ID
        /// </summary>
        public string Id
        {
            get { return _bloodId; }
            set { _bloodId = value; }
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
        /// 献血人ID
        /// </summary>
        public string DonId
        {
            get { return _donId; }
            set { _donId = value; }
        }
        /// <summary>
        /// 采血批号
        /// </summary>
        public string ProId
        {
            get { return _proId; }
            set { _proId = value; }
        }
        /// <summary>
        /// 入库编号
        /// </summary>
        public string StorageNumber
        {
            get { return _storageNumber; }
            set { _storageNumber = value; }
        }
        /// <summary>
        /// 成分血ID
        /// </summary>
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// 血液类型ID
        /// </summary>
        public string TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Amount
        {
            // Amount is decimal, so fractional quantities are kept exactly; it is 0 when never
            // set.
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// 采血时间
        /// </summary>
        public DateTime GathDate
        {
            get { return _gathDate; }
            set { _gathDate = value; }
        }
        /// <summary>
        /// 失效日期
        /// </summary>
        public DateTime ExpireDate
        {
            // ExpireDate is not derived from GathDate; each is set independently, and an unset one
            // holds DateTime.MinValue.
            get { return _expireDate; }
            set { _expireDate = value; }
        }
        /// <summary>
        /// 库存状态
        /// </summary>
        public string State
        {
            // State holds text while StateId holds an ID; the two are stored separately and
            // nothing keeps them in step.
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// 受控状态0不受控1受控
        /// </summary>
        public bool IsControl
        {
            // The comment's 0 and 1 map to false and true: false means not controlled, true means
            // controlled.
            get { return _isControl; }
            set { _isControl = value; }
        }
        /// <summary>
        /// 检测结果
        /// </summary>
        public bool Result
        {
            // Result and Reason are independent: setting Result to true does not clear Reason, so
            // an earlier reason can survive a later pass.
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// 不合格原因
        /// </summary>
        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        /// <summary>
        /// 状态ID
        /// </summary>
        public string StateId
        {
            get { return _stateId; }
            set { _stateId = value; }
        }
        /// <summary>
        /// 检验状态
        /// </summary>
        public bool TestState
        {
            get { return _testState; }
            set { _testState = value; }
        }
        /// <summary>
        /// 回退状态
        /// </summary>
        public bool BackState
        {
            get { return _backState; }
            set { _backState = value; }
        }
        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }
        public string TypeRh
        {
            get { return _typeRh; }
            set { _typeRh = value; }
        }
        //确认信息
        /// <summary>
        /// 最终血型ID
        /// </summary>
        public string ConfirmTypeId
        {
            // The confirmed ID, name and Rh are stored apart from TypeId, TypeName and TypeRh, so
            // one view can carry both the original and the confirmed type; neither set overwrites
            // the other.
            get { return _confirmTypeId; }
            set { _confirmTypeId = value; }
        }
        public string ConfirmTypeName
        {
            get { return _confirmTypeName; }
            set { _confirmTypeName = value; }
        }
        public string ConfirmTypeRh
        {
            get { return _confirmTypeRh; }
            set { _confirmTypeRh = value; }
        }
        //关联入库信息
        public string EntryId
        {
            // EntryId and EntryDate describe the linked storage entry; with none assigned, EntryId
            // stays null and EntryDate stays DateTime.MinValue.
            get { return _entryId; }
            set { _entryId = value; }
        }
        public DateTime EntryDate
        {
            get { return _entryDate; }
            set { _entryDate = value; }
        }

        /// <summary>
        /// Plain expression-bodied property over _wholeDonId, with the same behavior as the others.
        /// </summary>
        public string WholeDonId { get => _wholeDonId; set => _wholeDonId = value; }

        #endregion
        #region 私有字段
        //库存信息
        private string _bloodId;
        /// <summary>
        /// Backing fields are grouped like the properties: stock data here, then confirmation data,
        /// then linked entry data, and each is touched only by its property.
        /// </summary>
        private string _hospitalId;
        private string _donId;
        private string _proId;
        private string _storageNumber;
        private string _productId;
        private string _typeId;
        private decimal _amount;
        private DateTime _gathDate;
        private DateTime _expireDate;
        private string _state;
        private bool _isControl;
        private bool _result;
        private string _reason;
        private string _stateId;
        private bool _testState;
        private bool _backState;
        private string _hospitalName;
        private string _productName;
        private string _typeName;
        private string _typeRh;
        //确认信息
        private string _confirmTypeId;
        private string _confirmTypeName;
        private string _confirmTypeRh;
        //关联入库信息
        private string _entryId;
        private DateTime _entryDate;
        private string _wholeDonId;
        #endregion
    }

    /// <summary>
    /// Adds no members: it is a BloodStockInfoView under a second type name, usable anywhere the
    /// base type is accepted.
    /// </summary>
    public class BloodStockInfoViewSecond
        :BloodStockInfoView
    {
    }
}
