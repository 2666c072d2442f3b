namespace DataManager.WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class HisChargeInfo {
        
        private string chargeIdField;
        
        private string chargeNameField;
        
        private string unitField;
        
        private decimal priceField;
        
        private decimal countField;
        
        private decimal moneyField;
        
        private string remarkField;
        
        private string keyCodeField;
        
        private string tableTypeField;
        
        private string sendManCodeField;
        
        private string applyDoctorField;
        
        private string icd10Field;
        
        private string caseIdField;
        
        private string inHospitalField;
        
        public string ChargeId {
            get {
                return this.chargeIdField;
            }
            set {
                this.chargeIdField = value;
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
        
        public string Unit {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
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
        
        public decimal Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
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
        
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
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
        
        public string TableType {
            get {
                return this.tableTypeField;
            }
            set {
                this.tableTypeField = value;
            }
        }
        
        public string SendManCode {
            get {
                return this.sendManCodeField;
            }
            set {
                this.sendManCodeField = value;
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
        
        public string CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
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
    }
}
