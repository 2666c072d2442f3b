namespace DataManager.WebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class ChargeInfo {
        
        private string idField;
        
        private string bloodIdField;
        
        private string caseIdField;
        
        private string chargeNameField;
        
        private string computerField;
        
        private decimal countField;
        
        private System.DateTime createDateField;
        
        private string donIdField;
        
        private string hospitalIdField;
        
        private bool isCounteractField;
        
        private decimal moneyField;
        
        private string operateIdField;
        
        private string operatorIdField;
        
        private string originIdField;
        
        private decimal priceField;
        
        private string productIdField;
        
        private string unitField;
        
        private string hospitalNameField;
        
        private string originNameField;
        
        private string operatorNameField;
        
        private string applyDoctorField;
        
        private string icd10Field;
        
        private string keyCodeField;
        
        private bool hosTransField;
        
        private string operateKeyCodeField;
        
        private string inHospitalField;
        
        private string officeIdField;
        
        private string officeKeyCodeField;
        
        private string applyDrKeyCodeField;
        
        private string cHOfficeIdField;
        
        private string cHOfficeKeyCodeField;
        
        private string isCaseIdField;
        
        private string nameField;
        
        private string orderNumberField;
        
        private bool ifChargeField;
        
        private System.DateTime chargeDateField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string BloodId {
            get {
                return this.bloodIdField;
            }
            set {
                this.bloodIdField = value;
            }
        }
        
        public string CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
            }
        }
        
        public string ChargeName {
            get {
                return this.chargeNameField;
            }
            set {
                this.chargeNameField = value;
            }
        }
        
        public string Computer {
            get {
                return this.computerField;
            }
            set {
                this.computerField = value;
            }
        }
        
        public decimal Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
            }
        }
        
        public string DonId {
            get {
                return this.donIdField;
            }
            set {
                this.donIdField = value;
            }
        }
        
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        public bool IsCounteract {
            get {
                return this.isCounteractField;
            }
            set {
                this.isCounteractField = value;
            }
        }
        
        public decimal Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
            }
        }
        
        public string OperateId {
            get {
                return this.operateIdField;
            }
            set {
                this.operateIdField = value;
            }
        }
        
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        public string OriginId {
            get {
                return this.originIdField;
            }
            set {
                this.originIdField = value;
            }
        }
        
        public decimal Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
        
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
            }
        }
        
        public string OriginName {
            get {
                return this.originNameField;
            }
            set {
                this.originNameField = value;
            }
        }
        
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
        
        public string ApplyDoctor {
            get {
                return this.applyDoctorField;
            }
            set {
                this.applyDoctorField = value;
            }
        }
        
        public string Icd10 {
            get {
                return this.icd10Field;
            }
            set {
                this.icd10Field = value;
            }
        }
        
        public string KeyCode {
            get {
                return this.keyCodeField;
            }
            set {
                this.keyCodeField = value;
            }
        }
        
        public bool HosTrans {
            get {
                return this.hosTransField;
            }
            set {
                this.hosTransField = value;
            }
        }
        
        public string OperateKeyCode {
            get {
                return this.operateKeyCodeField;
            }
            set {
                this.operateKeyCodeField = value;
            }
        }
        
        public string InHospital {
            get {
                return this.inHospitalField;
            }
            set {
                this.inHospitalField = value;
            }
        }
        
        public string OfficeId {
            get {
                return this.officeIdField;
            }
            set {
                this.officeIdField = value;
            }
        }
        
        public string OfficeKeyCode {
            get {
                return this.officeKeyCodeField;
            }
            set {
                this.officeKeyCodeField = value;
            }
        }
        
        public string ApplyDrKeyCode {
            get {
                return this.applyDrKeyCodeField;
            }
            set {
                this.applyDrKeyCodeField = value;
            }
        }
        
        public string CHOfficeId {
            get {
                return this.cHOfficeIdField;
            }
            set {
                this.cHOfficeIdField = value;
            }
        }
        
        public string CHOfficeKeyCode {
            get {
                return this.cHOfficeKeyCodeField;
            }
            set {
                this.cHOfficeKeyCodeField = value;
            }
        }
        
        public string IsCaseId {
            get {
                return this.isCaseIdField;
            }
            set {
                this.isCaseIdField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string OrderNumber {
            get {
                return this.orderNumberField;
            }
            set {
                this.orderNumberField = value;
            }
        }
        
        public bool IfCharge {
            get {
                return this.ifChargeField;
            }
            set {
                this.ifChargeField = value;
            }
        }
        
        public System.DateTime ChargeDate {
            get {
                return this.chargeDateField;
            }
            set {
                this.chargeDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class ClinicApplyProduct {
        
        private string idField;
        
        private decimal amountField;
        
        private string parentIdField;
        
        private string productIdField;
        
        private string productNameField;
        
        private string hospitalIdField;
        
        private string billIdField;
        
        private decimal bloodMoneyField;
        
        private string unitField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        public string ProductId {
            get {
                return this.productIdField;
            }
            set {
                this.productIdField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
            }
        }
        
        public decimal BloodMoney {
            get {
                return this.bloodMoneyField;
            }
            set {
                this.bloodMoneyField = value;
            }
        }
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
            }
        }
    }
}
