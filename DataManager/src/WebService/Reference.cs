namespace DataManager.WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class BloodOrderInfo {
        private string idField;
        
        private string donCodeField;
        
        private string proCodeField;
        
        private string productNameIdField;
        
        private string productNameField;
        
        private string productIdField;
        
        private string prodNameField;
        
        private string productUnitField;
        
        private string bloodTypeField;
        
        private string bloodRhField;
        
        private decimal amountField;
        
        private System.DateTime expireDateField;
        
        private System.DateTime gathDateField;
        
        private System.DateTime madeDateField;
        
        private string bloodTypeIdField;
        
        private string wholeDonIdField;
        
        private bool ifBlanchingField;
        
        private bool ifIrradiateField;
        
        private bool ifInactivateField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string DonCode {
            get {
                return this.donCodeField;
            }
            set {
                this.donCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ProCode {
            get {
                return this.proCodeField;
            }
            set {
                this.proCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ProductNameId {
            get {
                return this.productNameIdField;
            }
            set {
                this.productNameIdField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        /// <remarks/>
        public string ProdName {
            get {
                return this.prodNameField;
            }
            set {
                this.prodNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductUnit {
            get {
                return this.productUnitField;
            }
            set {
                this.productUnitField = value;
            }
        }
        
        /// <remarks/>
        public string BloodType {
            get {
                return this.bloodTypeField;
            }
            set {
                this.bloodTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BloodRh {
            get {
                return this.bloodRhField;
            }
            set {
                this.bloodRhField = value;
            }
        }
        
        /// <remarks/>
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ExpireDate {
            get {
                return this.expireDateField;
            }
            set {
                this.expireDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime GathDate {
            get {
                return this.gathDateField;
            }
            set {
                this.gathDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MadeDate {
            get {
                return this.madeDateField;
            }
            set {
                this.madeDateField = value;
            }
        }
        
        /// <remarks/>
        public string BloodTypeId {
            get {
                return this.bloodTypeIdField;
            }
            set {
                this.bloodTypeIdField = value;
            }
        }
        
        /// <remarks/>
        public string WholeDonId {
            get {
                return this.wholeDonIdField;
            }
            set {
                this.wholeDonIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IfBlanching {
            get {
                return this.ifBlanchingField;
            }
            set {
                this.ifBlanchingField = value;
            }
        }
        
        /// <remarks/>
        public bool IfIrradiate {
            get {
                return this.ifIrradiateField;
            }
            set {
                this.ifIrradiateField = value;
            }
        }
        
        /// <remarks/>
        public bool IfInactivate {
            get {
                return this.ifInactivateField;
            }
            set {
                this.ifInactivateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class HISRestoreListInfo {
        
        private string orderIdField;
        
        private string productIdField;
        
        private string bloodRhField;
        
        private decimal aAmountField;
        
        private decimal bAmountField;
        
        private decimal oAmountField;
        
        private decimal abAmountField;
        
        private string productNameField;
        
        private decimal specificationField;
        
        private string specNameField;
        
        /// <remarks/>
        public string OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        /// <remarks/>
        public string BloodRh {
            get {
                return this.bloodRhField;
            }
            set {
                this.bloodRhField = value;
            }
        }
        
        /// <remarks/>
        public decimal AAmount {
            get {
                return this.aAmountField;
            }
            set {
                this.aAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal BAmount {
            get {
                return this.bAmountField;
            }
            set {
                this.bAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal OAmount {
            get {
                return this.oAmountField;
            }
            set {
                this.oAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal AbAmount {
            get {
                return this.abAmountField;
            }
            set {
                this.abAmountField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal Specification {
            get {
                return this.specificationField;
            }
            set {
                this.specificationField = value;
            }
        }
        
        /// <remarks/>
        public string SpecName {
            get {
                return this.specNameField;
            }
            set {
                this.specNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class HISRestoreInfo {
        
        private string idField;
        
        private string orderIdField;
        
        private string fashionNameField;
        
        private System.DateTime restoreDateField;
        
        private System.DateTime notarizeDateField;
        
        private string notarizeresultField;
        
        private string resultField;
        
        private string retractResultIdField;
        
        private string retractResultNameField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string OrderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }
        
        /// <remarks/>
        public string FashionName {
            get {
                return this.fashionNameField;
            }
            set {
                this.fashionNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RestoreDate {
            get {
                return this.restoreDateField;
            }
            set {
                this.restoreDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime NotarizeDate {
            get {
                return this.notarizeDateField;
            }
            set {
                this.notarizeDateField = value;
            }
        }
        
        /// <remarks/>
        public string Notarizeresult {
            get {
                return this.notarizeresultField;
            }
            set {
                this.notarizeresultField = value;
            }
        }
        
        /// <remarks/>
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string RetractResultId {
            get {
                return this.retractResultIdField;
            }
            set {
                this.retractResultIdField = value;
            }
        }
        
        /// <remarks/>
        public string RetractResultName {
            get {
                return this.retractResultNameField;
            }
            set {
                this.retractResultNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class HISRestoreClex {
        
        private HISRestoreInfo hISRestoreInfoField;
        
        private HISRestoreListInfo[] hISRestoreListInfosField;
        
        /// <remarks/>
        public HISRestoreInfo HISRestoreInfo {
            get {
                return this.hISRestoreInfoField;
            }
            set {
                this.hISRestoreInfoField = value;
            }
        }
        
        /// <remarks/>
        public HISRestoreListInfo[] HISRestoreListInfos {
            get {
                return this.hISRestoreListInfosField;
            }
            set {
                this.hISRestoreListInfosField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IllnessDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UseTypeDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BedAreaDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfficeDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductNameDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NationDic))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NationalityDic))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class DictionaryInfo {
        
        private string idField;
        
        private string nameField;
        
        private string spellField;
        
        private int sortField;
        
        private bool stateField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Spell {
            get {
                return this.spellField;
            }
            set {
                this.spellField = value;
            }
        }
        
        /// <remarks/>
        public int Sort {
            get {
                return this.sortField;
            }
            set {
                this.sortField = value;
            }
        }
        
        /// <remarks/>
        public bool State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class UseTypeDic : DictionaryInfo {
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string operatorIdField;
        
        private string hospitalNameField;
        
        private string operatorNameField;
        
        private bool ifurgentField;
        
        private bool isdefaultField;
        
        private string keyCodeField;
        
        private bool isBackupField;
        
        /// <remarks/>
        public string Computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Ifurgent {
            get {
                return this.ifurgentField;
            }
            set {
                this.ifurgentField = value;
            }
        }
        
        /// <remarks/>
        public bool Isdefault {
            get {
                return this.isdefaultField;
            }
            set {
                this.isdefaultField = value;
            }
        }
        
        /// <remarks/>
        public string KeyCode {
            get {
                return this.keyCodeField;
            }
            set {
                this.keyCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsBackup {
            get {
                return this.isBackupField;
            }
            set {
                this.isBackupField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class IllnessDic : DictionaryInfo {
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string icd10IdField;
        
        private string keyCodeField;
        
        private string operatorIdField;
        
        private string hospitalNameField;
        
        private string icd10NameField;
        
        private int gradeField;
        
        private string operatorNameField;
        
        /// <remarks/>
        public string Computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public string Icd10Id {
            get {
                return this.icd10IdField;
            }
            set {
                this.icd10IdField = value;
            }
        }
        
        /// <remarks/>
        public string KeyCode {
            get {
                return this.keyCodeField;
            }
            set {
                this.keyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        /// <remarks/>
        public string Icd10Name {
            get {
                return this.icd10NameField;
            }
            set {
                this.icd10NameField = value;
            }
        }
        
        /// <remarks/>
        public int Grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class BedAreaDic : DictionaryInfo {
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string keyCodeField;
        
        private string operatorIdField;
        
        private string hospitalNameField;
        
        private string operatorNameField;
        
        /// <remarks/>
        public string Computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public string KeyCode {
            get {
                return this.keyCodeField;
            }
            set {
                this.keyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class OfficeDic : DictionaryInfo {
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string keyCodeField;
        
        private string operatorIdField;
        
        private string principalField;
        
        private string hospitalNameField;
        
        private string operatorNameField;
        
        private string typeIdField;
        
        /// <remarks/>
        public string Computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public string KeyCode {
            get {
                return this.keyCodeField;
            }
            set {
                this.keyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        /// <remarks/>
        public string Principal {
            get {
                return this.principalField;
            }
            set {
                this.principalField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
        
        /// <remarks/>
        public string TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class NationDic : DictionaryInfo {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class NationalityDic : DictionaryInfo {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class TranReactionListInfo {
        
        private string idField;
        
        private string bloodIdField;
        
        private string parentIdField;
        
        private bool ifTransField;
        
        private string donCodeField;
        
        private string proCodeField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string BloodId {
            get {
                return this.bloodIdField;
            }
            set {
                this.bloodIdField = value;
            }
        }
        
        /// <remarks/>
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IfTrans {
            get {
                return this.ifTransField;
            }
            set {
                this.ifTransField = value;
            }
        }
        
        /// <remarks/>
        public string DonCode {
            get {
                return this.donCodeField;
            }
            set {
                this.donCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ProCode {
            get {
                return this.proCodeField;
            }
            set {
                this.proCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TranReactionInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class TranReactionMoreInfo {
        
        private string idField;
        
        private string clinicDispositionField;
        
        private string deadReasonField;
        
        private string describeField;
        
        private string officeDispositionField;
        
        private string opinionInfoField;
        
        /// <remarks/>
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string ClinicDisposition {
            get {
                return this.clinicDispositionField;
            }
            set {
                this.clinicDispositionField = value;
            }
        }
        
        /// <remarks/>
        public string DeadReason {
            get {
                return this.deadReasonField;
            }
            set {
                this.deadReasonField = value;
            }
        }
        
        /// <remarks/>
        public string Describe {
            get {
                return this.describeField;
            }
            set {
                this.describeField = value;
            }
        }
        
        /// <remarks/>
        public string OfficeDisposition {
            get {
                return this.officeDispositionField;
            }
            set {
                this.officeDispositionField = value;
            }
        }
        
        /// <remarks/>
        public string OpinionInfo {
            get {
                return this.opinionInfoField;
            }
            set {
                this.opinionInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class TranReactionInfo : TranReactionMoreInfo {
        
        private string bedAreaField;
        
        private string bedNumberField;
        
        private int birthField;
        
        private System.DateTime birthdayField;
        
        private decimal bloodAmountField;
        
        private string bloodTypeNameField;
        
        private string bloodTypeRhField;
        
        private string caseIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private System.DateTime deadDateField;
        
        private System.DateTime disposeDateField;
        
        private System.DateTime endDateField;
        
        private string historyIdField;
        
        private string hospitalIdField;
        
        private string illnessIdField;
        
        private string nameField;
        
        private string nationIdField;
        
        private string officeIdField;
        
        private string operatorIdField;
        
        private int pregnantField;
        
        private System.DateTime reactionDateField;
        
        private string reflectIdField;
        
        private System.DateTime reportDateField;
        
        private string reporterField;
        
        private string resultIdField;
        
        private string sexIdField;
        
        private string standerIdField;
        
        private System.DateTime startDateField;
        
        private string historyNameField;
        
        private string illnessNameField;
        
        private string nationNameField;
        
        private string reflectNameField;
        
        private string reflectBDKeyCodeField;
        
        private string resultNameField;
        
        private string sexNameField;
        
        private string standerNameField;
        
        private string officeNameField;
        
        private bool iftransField;
        
        private System.DateTime transDateField;
        
        private string tbhistoryField;
        
        private string drugsField;
        
        private bool bdConfirmField;
        
        private System.DateTime bdConfirmDateField;
        
        private bool confirmField;
        
        private System.DateTime confirmDateField;
        
        private string confirmorField;
        
        private string hisReactionIdField;
        
        private string encyesisField;
        
        private bool stationStateField;
        
        private string hla1kyField;
        
        private string hla1ktField;
        
        private string hla2kyField;
        
        private string hla2ktField;
        
        private string angaField;
        
        private string officeCodeField;
        
        private string iCD10Field;
        
        private string standerCodeField;
        
        private string hospitalNameField;
        
        private string operatorNameField;
        
        private bool isDeleteField;
        
        /// <remarks/>
        public string BedArea {
            get {
                return this.bedAreaField;
            }
            set {
                this.bedAreaField = value;
            }
        }
        
        /// <remarks/>
        public string BedNumber {
            get {
                return this.bedNumberField;
            }
            set {
                this.bedNumberField = value;
            }
        }
        
        /// <remarks/>
        public int Birth {
            get {
                return this.birthField;
            }
            set {
                this.birthField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        /// <remarks/>
        public decimal BloodAmount {
            get {
                return this.bloodAmountField;
            }
            set {
                this.bloodAmountField = value;
            }
        }
        
        /// <remarks/>
        public string BloodTypeName {
            get {
                return this.bloodTypeNameField;
            }
            set {
                this.bloodTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string BloodTypeRh {
            get {
                return this.bloodTypeRhField;
            }
            set {
                this.bloodTypeRhField = value;
            }
        }
        
        /// <remarks/>
        public string CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
            }
        }
        
        /// <remarks/>
        public string Computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DeadDate {
            get {
                return this.deadDateField;
            }
            set {
                this.deadDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DisposeDate {
            get {
                return this.disposeDateField;
            }
            set {
                this.disposeDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <remarks/>
        public string HistoryId {
            get {
                return this.historyIdField;
            }
            set {
                this.historyIdField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public string IllnessId {
            get {
                return this.illnessIdField;
            }
            set {
                this.illnessIdField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string NationId {
            get {
                return this.nationIdField;
            }
            set {
                this.nationIdField = value;
            }
        }
        
        /// <remarks/>
        public string OfficeId {
            get {
                return this.officeIdField;
            }
            set {
                this.officeIdField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        /// <remarks/>
        public int Pregnant {
            get {
                return this.pregnantField;
            }
            set {
                this.pregnantField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReactionDate {
            get {
                return this.reactionDateField;
            }
            set {
                this.reactionDateField = value;
            }
        }
        
        /// <remarks/>
        public string ReflectId {
            get {
                return this.reflectIdField;
            }
            set {
                this.reflectIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReportDate {
            get {
                return this.reportDateField;
            }
            set {
                this.reportDateField = value;
            }
        }
        
        /// <remarks/>
        public string Reporter {
            get {
                return this.reporterField;
            }
            set {
                this.reporterField = value;
            }
        }
        
        /// <remarks/>
        public string ResultId {
            get {
                return this.resultIdField;
            }
            set {
                this.resultIdField = value;
            }
        }
        
        /// <remarks/>
        public string SexId {
            get {
                return this.sexIdField;
            }
            set {
                this.sexIdField = value;
            }
        }
        
        /// <remarks/>
        public string StanderId {
            get {
                return this.standerIdField;
            }
            set {
                this.standerIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public string HistoryName {
            get {
                return this.historyNameField;
            }
            set {
                this.historyNameField = value;
            }
        }
        
        /// <remarks/>
        public string IllnessName {
            get {
                return this.illnessNameField;
            }
            set {
                this.illnessNameField = value;
            }
        }
        
        /// <remarks/>
        public string NationName {
            get {
                return this.nationNameField;
            }
            set {
                this.nationNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReflectName {
            get {
                return this.reflectNameField;
            }
            set {
                this.reflectNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReflectBDKeyCode {
            get {
                return this.reflectBDKeyCodeField;
            }
            set {
                this.reflectBDKeyCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ResultName {
            get {
                return this.resultNameField;
            }
            set {
                this.resultNameField = value;
            }
        }
        
        /// <remarks/>
        public string SexName {
            get {
                return this.sexNameField;
            }
            set {
                this.sexNameField = value;
            }
        }
        
        /// <remarks/>
        public string StanderName {
            get {
                return this.standerNameField;
            }
            set {
                this.standerNameField = value;
            }
        }
        
        /// <remarks/>
        public string OfficeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
            }
        }
        
        /// <remarks/>
        public bool Iftrans {
            get {
                return this.iftransField;
            }
            set {
                this.iftransField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TransDate {
            get {
                return this.transDateField;
            }
            set {
                this.transDateField = value;
            }
        }
        
        /// <remarks/>
        public string Tbhistory {
            get {
                return this.tbhistoryField;
            }
            set {
                this.tbhistoryField = value;
            }
        }
        
        /// <remarks/>
        public string Drugs {
            get {
                return this.drugsField;
            }
            set {
                this.drugsField = value;
            }
        }
        
        /// <remarks/>
        public bool BdConfirm {
            get {
                return this.bdConfirmField;
            }
            set {
                this.bdConfirmField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime BdConfirmDate {
            get {
                return this.bdConfirmDateField;
            }
            set {
                this.bdConfirmDateField = value;
            }
        }
        
        /// <remarks/>
        public bool Confirm {
            get {
                return this.confirmField;
            }
            set {
                this.confirmField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ConfirmDate {
            get {
                return this.confirmDateField;
            }
            set {
                this.confirmDateField = value;
            }
        }
        
        /// <remarks/>
        public string Confirmor {
            get {
                return this.confirmorField;
            }
            set {
                this.confirmorField = value;
            }
        }
        
        /// <remarks/>
        public string HisReactionId {
            get {
                return this.hisReactionIdField;
            }
            set {
                this.hisReactionIdField = value;
            }
        }
        
        /// <remarks/>
        public string Encyesis {
            get {
                return this.encyesisField;
            }
            set {
                this.encyesisField = value;
            }
        }

        /// <remarks/>
        public bool StationState {
            get {
                return this.stationStateField;
            }
            set {
                this.stationStateField = value;
            }
        }
        
        /// <remarks/>
        public string Hla1ky {
            get {
                return this.hla1kyField;
            }
            set {
                this.hla1kyField = value;
            }
        }
        
        /// <remarks/>
        public string Hla1kt {
            get {
                return this.hla1ktField;
            }
            set {
                this.hla1ktField = value;
            }
        }
        
        /// <remarks/>
        public string Hla2ky {
            get {
                return this.hla2kyField;
            }
            set {
                this.hla2kyField = value;
            }
        }
        
        /// <remarks/>
        public string Hla2kt {
            get {
                return this.hla2ktField;
            }
            set {
                this.hla2ktField = value;
            }
        }
        
        /// <remarks/>
        public string Anga {
            get {
                return this.angaField;
            }
            set {
                this.angaField = value;
            }
        }
        
        /// <remarks/>
        public string OfficeCode {
            get {
                return this.officeCodeField;
            }
            set {
                this.officeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ICD10 {
            get {
                return this.iCD10Field;
            }
            set {
                this.iCD10Field = value;
            }
        }
        
        /// <remarks/>
        public string StanderCode {
            get {
                return this.standerCodeField;
            }
            set {
                this.standerCodeField = value;
            }
        }
        
        /// <remarks/>
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        /// <remarks/>
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDelete {
            get {
                return this.isDeleteField;
            }
            set {
                this.isDeleteField = value;
            }
        }
    }
}
