/*
 * Holds a charge entry with the same property names as ChargeInfo's pricing, operator and time
 * fields, but without the blood, case or reversal data. Properties read and write their fields
 * directly with no checks or derived values.
 */
using System;

namespace BM
{
    public class RemoveChargeInfo
    {
        #region 私有字段
        /// <summary>
        /// Strings start as null and are stored as given; no setter here turns null into an empty
        /// string.
        /// </summary>
        private string _id;
        private string _hospitalId;
        private string _hospitalName;
        private string _chargeName;
        private string _unit;
        private decimal _price;
        /// <summary>
        /// Count is int here, unlike ChargeInfo's decimal Count, so a fractional quantity cannot be
        /// held; copying 1.5 from a ChargeInfo needs an explicit cast, which truncates it to 1.
        /// </summary>
        private int _count;
        private decimal _money;
        private string _operateId;
        private DateTime _chargeDate;
        private string _operatorId;
        private string _operatorName;
        private DateTime _createDate;
        private string _computer;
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
        public string HospitalName
        {
            // Display name beside HospitalId; nothing keeps the two in step.
            get { return _hospitalName; }
            set { _hospitalName = value; }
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
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// 计价数量
        /// </summary>
        public int Count
        {
            get { return _count; }
            set { _count = value; }
        }
        /// <summary>
        /// 计价金额
        /// </summary>
        public decimal Money
        {
            // Money is not computed from Price and Count: Price 50 with Count 3 leaves Money at 0
            // until it is set to 150.
            get { return _money; }
            set { _money = value; }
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
        /// 计价时间
        /// </summary>
        public DateTime ChargeDate
        {
            // ChargeDate and CreateDate are separate values, and an unassigned one holds
            // DateTime.MinValue rather than null.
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
        public string OperatorName
        {
            // OperatorName is text beside OperatorId; the two are set independently.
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
        #endregion
    }
}
