/*
 * Holds one charge line for blood issued to a case: price, count and money, the blood, product and
 * origin it concerns, who charged it, when and where, plus reversal, transfer and office fields.
 * Properties read and write their fields directly, except KeyCode and OperateKeyCode, whose
 * setters turn null into an empty string. No value is computed from another, so callers fill
 * Money, names and IDs themselves.
 */
using System;

namespace BM
{
    public class ChargeInfo
    {
        #region 私有字段
        /// <summary>
        /// Each backing field below is reached only through its property; string fields start as
        /// null and DateTime fields as DateTime.MinValue until assigned.
        /// </summary>
        private string _id;
        private string _hospitalId;
        private string _hospitalName;
        private string _caseId;
        private string _chargeName;
        private string _unit;
        private decimal _price;
        /// <summary>
        /// Count is decimal here, so a fractional quantity such as 1.5 units is kept exactly.
        /// </summary>
        private decimal _count;
        private decimal _money;
        private string _bloodId;
        private string _donId;
        private string _productId;
        private string _originId;
        private string _originName;
        private string _operateId;
        private bool _isCounteract;
        private DateTime _chargeDate;
        private string _operatorId;
        private string _operatorName;
        private DateTime _createDate;
        private string _computer;
        private string _keyCode;
        private bool _hosTrans;
        private string _operateKeyCode;
        private string _applyDoctor;
        private string _icd10;
        private string _inHospital;
        private string _officeId;
        private string _officeKeyCode;
        private string _applyDrKeyCode;
        private string _cHOfficeId;
        private string _cHOfficeKeyCode;
        private string _isCaseId;
        private string _name;
        private string _patientId;
        /// <summary>
        /// _ifCharge, _hosTrans and _isCounteract are the bools here, and all start as false.
        /// </summary>
        private bool _ifCharge;
        private string _orderNumber;
        #endregion
        #region 属性
        /// <summary>
        /// 记录ID
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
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
        /// HospitalName is display text beside HospitalId; setting one leaves the other unchanged.
        /// </summary>
        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }
        /// <summary>
        /// 病历ID
        /// </summary>
        public string CaseId
        {
            get { return _caseId; }
            set { _caseId = value; }
        }
        /// <summary>
        /// 费用名称
        /// </summary>
        public string ChargeName
        {
            get { return _chargeName; }
            set { _chargeName = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 计价单价
        /// </summary>
        public decimal Price
        {
            // Price and Money are decimal, so amounts like 0.1 add up without the rounding drift
            // of double.
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 计价数量
        /// </summary>
        public decimal Count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// 计价金额
        /// </summary>
        public decimal Money
        {
            // Money is stored, not derived: with Price 200 and Count 2, Money stays 0 until a
            // caller sets it to 400.
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// 血液ID
        /// </summary>
        public string BloodId
        {
            get { return _bloodId; }
            set { _bloodId = value; }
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
        /// 成分血ID
        /// </summary>
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// 原型血ID
        /// </summary>
        public string OriginId
        {
            get { return _originId; }
            set { _originId = value; }
        }
        /// <summary>
        /// OriginName is display text beside OriginId; neither updates the other.
        /// </summary>
        public string OriginName
        {
            get { return _originName; }
            set { _originName = value; }
        }
        /// <summary>
        /// 操作类型ID
        /// </summary>
        public string OperateId
        {
            get { return _operateId; }
            set { _operateId = value; }
        }
        /// <summary>
        /// 冲正状态
        /// </summary>
        public bool IsCounteract
        {
            // False by default, so a new charge reads as not reversed until IsCounteract is set.
            get { return _isCounteract; }
            set { _isCounteract = value; }
        }
        /// <summary>
        /// 计价时间
        /// </summary>
        public DateTime ChargeDate
        {
            // ChargeDate and CreateDate are separate: the charge time can differ from when the
            // record was made, and neither is filled in automatically.
            get { return _chargeDate; }
            set { _chargeDate = value; }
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
        /// OperatorName sits beside OperatorId with nothing linking them.
        /// </summary>
        public string OperatorName
        {
            get { return _operatorName; }
            set { _operatorName = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; }
        }
        /// <summary>
        /// 计价地点
        /// </summary>
        public string Computer
        {
            get { return _computer; }
            set { _computer = value; }
        }
        /// <summary>
        /// 采血管号
        /// </summary>
        public string KeyCode
        {
            get { return _keyCode; }
            // Null is stored as an empty string, so a value read back after any assignment is
            // never null; a KeyCode never assigned still returns null, since the field starts as
            // null.
            set { _keyCode = value == null ? "" : value; }
        }
        //医院调血
        public bool HosTrans
        {
            get { return _hosTrans; }
            set { _hosTrans = value; }
        }

        public string OperateKeyCode
        {
            get { return _operateKeyCode; }
            // Same null-to-empty rule as KeyCode: assigning null stores "", but before any
            // assignment the getter returns null.
            set { _operateKeyCode = value == null ? "" : value; }
        }
        public string ApplyDoctor
        {
            get { return _applyDoctor; }
            set { _applyDoctor = value; }
        }
        public string Icd10
        {
            get { return _icd10; }
            set { _icd10 = value; }
        }
        public string InHospital
        {
            get { return _inHospital; }
            set { _inHospital = value; }
        }

        /// <summary>
        /// The expression-bodied properties from here on are plain read and write wrappers with no
        /// null handling, unlike KeyCode and OperateKeyCode.
        /// </summary>
        public string OfficeId { get => _officeId; set => _officeId = value; }
        public string OfficeKeyCode { get => _officeKeyCode; set => _officeKeyCode = value; }
        public string ApplyDrKeyCode { get => _applyDrKeyCode; set => _applyDrKeyCode = value; }
        public string CHOfficeId { get => _cHOfficeId; set => _cHOfficeId = value; }
        public string CHOfficeKeyCode { get => _cHOfficeKeyCode; set => _cHOfficeKeyCode = value; }
        public string IsCaseId { get => _isCaseId; set => _isCaseId = value; }
        public string Name { get => _name; set => _name = value; }
        public string PatientId { get => _patientId; set => _patientId = value; }
        /// <summary>
        /// IfCharge is false for a new instance until it is assigned.
        /// </summary>
        public bool IfCharge { get => _ifCharge; set => _ifCharge = value; }
        public string OrderNumber { get => _orderNumber; set => _orderNumber = value; }
        #endregion
    }
}
