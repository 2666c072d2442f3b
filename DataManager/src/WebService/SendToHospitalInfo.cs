namespace DataManager.WebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class SendToHospitalInfo {
        
        private string idField;
        
        private string hospitalIdField;
        
        private string hosCodeIdField;
        
        private string takerField;
        
        private string senderCodeField;
        
        private string senderIdField;
        
        private System.DateTime sendDateField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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
        
        public string HosCodeId {
            get {
                return this.hosCodeIdField;
            }
            set {
                this.hosCodeIdField = value;
            }
        }
        
        public string Taker {
            get {
                return this.takerField;
            }
            set {
                this.takerField = value;
            }
        }
        
        public string SenderCode {
            get {
                return this.senderCodeField;
            }
            set {
                this.senderCodeField = value;
            }
        }
        
        public string SenderId {
            get {
                return this.senderIdField;
            }
            set {
                this.senderIdField = value;
            }
        }
        
        public System.DateTime SendDate {
            get {
                return this.sendDateField;
            }
            set {
                this.sendDateField = value;
            }
        }
    }
}
