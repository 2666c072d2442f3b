namespace DataManager.WebService
{
    /// <summary>
    /// 产物名称字典
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.1026")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.vendor.example/")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class ProductNameDic : DictionaryInfo
    {
        private string classCodeField;

        private string unitField;

        private decimal unitAmountField;

        private bool mainStateField;

        /// <summary>
        /// 产品类型代码
        /// </summary>
        public string ClassCode {
            get { return classCodeField; }
            set { classCodeField = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Unit {
            get { return unitField; }
            set { unitField = value; }
        }

        /// <summary>
        /// 计量单位含量
        /// </summary>
        public decimal UnitAmount {
            get { return unitAmountField; }
            set { unitAmountField = value; }
        }

        /// <summary>
        /// 主控标识
        /// </summary>
        public bool MainState {
            get { return mainStateField; }
            set { mainStateField = value; }
        }
    }

    /// <summary>
    /// 产品名称字典
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.vendor.example/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class ProductDic : DictionaryInfo
    {
        private string bloodIdField;

        private string classIdField;

        private int isBuiltField;

        private string prodClassField;

        private string prodClassMainField;

        private string unitField;

        private decimal unitAmountField;

        private int validDayField;

        private int validHourField;

        private int validMonthField;

        private int validYearField;

        private string bloodNameField;

        private string classNameField;

        /// <summary>
        /// 血制品种类
        /// </summary>
        public string BloodId {
            get { return bloodIdField; }
            set { bloodIdField = value; }
        }

        /// <summary>
        /// 产品类型，外键=（软件应用ID||‘PC’||2位处理方法字段||4位产物类型字段）
        /// </summary>
        public string ClassId {
            get { return classIdField; }
            set { classIdField = value; }
        }

        /// <summary>
        /// 产品种类，1：标准成分 2：原料血浆 3：病毒灭活血浆 4：病毒灭活添加液 5：组合产物 6:血小板添加剂 7:溶剂
        /// </summary>
        public int IsBuilt {
            get { return isBuiltField; }
            set { isBuiltField = value; }
        }

        /// <summary>
        /// 产物类型代码，特定，标准组分
        /// </summary>
        public string ProdClass {
            get { return prodClassField; }
            set { prodClassField = value; }
        }

        /// <summary>
        /// 处理方法，外键（特定，通用）
        /// </summary>
        public string ProdClassMain {
            get { return prodClassMainField; }
            set { prodClassMainField = value; }
        }

        /// <summary>
        /// 计量单位
        /// </summary>
        public string Unit {
            get { return unitField; }
            set { unitField = value; }
        }

        /// <summary>
        /// 计量单位含量
        /// </summary>
        public decimal UnitAmount {
            get { return unitAmountField; }
            set { unitAmountField = value; }
        }

        /// <summary>
        /// 有效期（天）
        /// </summary>
        public int ValidDay {
            get { return validDayField; }
            set { validDayField = value; }
        }

        /// <summary>
        /// 有效期（小时）
        /// </summary>
        public int ValidHour {
            get { return validHourField; }
            set { validHourField = value; }
        }

        /// <summary>
        /// 有效期（月）
        /// </summary>
        public int ValidMonth {
            get { return validMonthField; }
            set { validMonthField = value; }
        }

        /// <summary>
        /// 有效期（年）
        /// </summary>
        public int ValidYear {
            get { return validYearField; }
            set { validYearField = value; }
        }

        /// <summary>
        /// 成分名称
        /// </summary>
        public string BloodName {
            get { return bloodNameField; }
            set { bloodNameField = value; }
        }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ClassName {
            get { return classNameField; }
            set { classNameField = value; }
        }
    }
}
