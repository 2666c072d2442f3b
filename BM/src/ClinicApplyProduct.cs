/*
 * Holds one product line of a request form as a plain data object whose properties only read or
 * write private backing fields, with no checks in setters. Limits on the parent id, product id and
 * quantity are declared as Validate attributes, so they apply only when code reads those
 * attributes, never on assignment.
 */
namespace BM
{
    public class ClinicApplyProduct
    {
        private string _id;
        /// <summary>
        /// 编号
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Ties this line to its parent request form; the attribute requires it non-empty and at
        /// most 20 long.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// 请领单编号
        /// </summary>
        [Validate.Validate(Validate.ValidateType.IsNotEmpty | Validate.ValidateType.MaxLength, MaxLength = "20")]
        public string ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }

        /// <summary>
        /// The attribute caps the product id at 4 characters and requires a value.
        /// </summary>
        private string _productId;
        /// <summary>
        /// 产品编号
        /// </summary>		
        [Validate.Validate(Validate.ValidateType.IsNotEmpty | Validate.ValidateType.MaxLength, MaxLength = "4")]
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        /// <summary>
        /// Defaults to 0 when never set, since a decimal cannot be null; its limit is passed as the
        /// string "8,2".
        /// </summary>
        private decimal _amount;
        /// <summary>
        /// 数量
        /// </summary>	
        [Validate.Validate(Validate.ValidateType.IsNotEmpty | Validate.ValidateType.MaxLength, MaxLength = "8,2")]
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        /// <summary>
        /// Neither ProductName nor Unit has an attribute, so no rule is declared for them.
        /// </summary>
        private string _productName;
        /// <summary>
        /// 产品名称
        /// </summary>		
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        private string _unit;
        /// <summary>
        /// 单位
        /// </summary>		
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// These three fields carry no validation attributes, and BloodMoney defaults to 0.
        /// </summary>
        private string _hospitalId;
        public string HospitalId { get => _hospitalId; set => _hospitalId = value; }
        private string _billId;
        public string BillId { get => _billId; set => _billId = value; }
        private decimal _bloodMoney;
        public decimal BloodMoney { get => _bloodMoney; set => _bloodMoney = value; }
    }
}
