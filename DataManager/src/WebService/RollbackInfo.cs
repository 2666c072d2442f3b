namespace DataManager.WebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class TranReactionClex {
        
        private TranReactionInfo tranReactionInfoField;
        
        private TranReactionListInfo[] tranReactionListInfosField;
        
        public TranReactionInfo TranReactionInfo {
            get {
                return this.tranReactionInfoField;
            }
            set {
                this.tranReactionInfoField = value;
            }
        }
        
        public TranReactionListInfo[] TranReactionListInfos {
            get {
                return this.tranReactionListInfosField;
            }
            set {
                this.tranReactionListInfosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodSendRollbackInfoList {
        
        private string idField;
        
        private string bloodIdField;
        
        private System.Nullable<decimal> moneyField;
        
        private string parentIdField;
        
        private string donCodeField;
        
        private string proCodeField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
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
        
        public string DonCode {
            get {
                return this.donCodeField;
            }
            set {
                this.donCodeField = value;
            }
        }
        
        public string ProCode {
            get {
                return this.proCodeField;
            }
            set {
                this.proCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodSendRollbackInfoClex {
        
        private BloodSendRollbackInfo bloodSendRollbackInfoField;
        
        private BloodSendRollbackInfoList[] bloodSendRollbackInfoListField;
        
        public BloodSendRollbackInfo BloodSendRollbackInfo {
            get {
                return this.bloodSendRollbackInfoField;
            }
            set {
                this.bloodSendRollbackInfoField = value;
            }
        }
        
        public BloodSendRollbackInfoList[] BloodSendRollbackInfoList {
            get {
                return this.bloodSendRollbackInfoListField;
            }
            set {
                this.bloodSendRollbackInfoListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodSendRollbackInfo {
        
        private string idField;
        
        private string handlerIdField;
        
        private string auditorIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hosCodeIdField;
        
        private string hospitalIdField;
        
        private string operatorIdField;
        
        private string reasonIdField;
        
        private System.DateTime recedeDateField;
        
        private string recederField;
        
        private bool remarkStateField;
        
        private string hosCodeNameField;
        
        private string auditorNameField;
        
        private string handlerNameField;
        
        private string reasonNameField;
        
        private string operatorNameField;
        
        private string hisRecedeIdField;
        
        private string auditorCodeField;
        
        private string handlerCodeField;
        
        private string reasonCodeField;
        
        private string remarkField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string HandlerId {
            get {
                return this.handlerIdField;
            }
            set {
                this.handlerIdField = value;
            }
        }
        
        public string AuditorId {
            get {
                return this.auditorIdField;
            }
            set {
                this.auditorIdField = value;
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
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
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
        
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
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
        
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        public System.DateTime RecedeDate {
            get {
                return this.recedeDateField;
            }
            set {
                this.recedeDateField = value;
            }
        }
        
        public string Receder {
            get {
                return this.recederField;
            }
            set {
                this.recederField = value;
            }
        }
        
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        public string HosCodeName {
            get {
                return this.hosCodeNameField;
            }
            set {
                this.hosCodeNameField = value;
            }
        }
        
        public string AuditorName {
            get {
                return this.auditorNameField;
            }
            set {
                this.auditorNameField = value;
            }
        }
        
        public string HandlerName {
            get {
                return this.handlerNameField;
            }
            set {
                this.handlerNameField = value;
            }
        }
        
        public string ReasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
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
        
        public string HisRecedeId {
            get {
                return this.hisRecedeIdField;
            }
            set {
                this.hisRecedeIdField = value;
            }
        }
        
        public string AuditorCode {
            get {
                return this.auditorCodeField;
            }
            set {
                this.auditorCodeField = value;
            }
        }
        
        public string HandlerCode {
            get {
                return this.handlerCodeField;
            }
            set {
                this.handlerCodeField = value;
            }
        }
        
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class SendToHospitalListInfo {
        
        private string idField;
        
        private bool backStateField;
        
        private string bloodIdField;
        
        private decimal chargeField;
        
        private bool isBackField;
        
        private bool isStoreField;
        
        private string parentIdField;
        
        private string stateField;
        
        private bool testStateField;
        
        private string donCodeField;
        
        private string proCodeField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool BackState {
            get {
                return this.backStateField;
            }
            set {
                this.backStateField = value;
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
        
        public decimal Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
            }
        }
        
        public bool IsBack {
            get {
                return this.isBackField;
            }
            set {
                this.isBackField = value;
            }
        }
        
        public bool IsStore {
            get {
                return this.isStoreField;
            }
            set {
                this.isStoreField = value;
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
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public bool TestState {
            get {
                return this.testStateField;
            }
            set {
                this.testStateField = value;
            }
        }
        
        public string DonCode {
            get {
                return this.donCodeField;
            }
            set {
                this.donCodeField = value;
            }
        }
        
        public string ProCode {
            get {
                return this.proCodeField;
            }
            set {
                this.proCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class SendToHospitalInfoClex {
        
        private SendToHospitalInfo sendToHospitalInfoField;
        
        private SendToHospitalListInfo[] sendToHospitalListInfoField;
        
        public SendToHospitalInfo SendToHospitalInfo {
            get {
                return this.sendToHospitalInfoField;
            }
            set {
                this.sendToHospitalInfoField = value;
            }
        }
        
        public SendToHospitalListInfo[] SendToHospitalListInfo {
            get {
                return this.sendToHospitalListInfoField;
            }
            set {
                this.sendToHospitalListInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodRollbackInfoList {
        
        private string idField;
        
        private string bloodIdField;
        
        private bool isStoreField;
        
        private decimal moneyField;
        
        private string parentIdField;
        
        private string donCodeField;
        
        private string proCodeField;
        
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
        
        public bool IsStore {
            get {
                return this.isStoreField;
            }
            set {
                this.isStoreField = value;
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
        
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        public string DonCode {
            get {
                return this.donCodeField;
            }
            set {
                this.donCodeField = value;
            }
        }
        
        public string ProCode {
            get {
                return this.proCodeField;
            }
            set {
                this.proCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodRollbackInfo {
        
        private string idField;
        
        private string auditorIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string operatorIdField;
        
        private string orgIdField;
        
        private string reasonIdField;
        
        private System.DateTime recedeDateField;
        
        private string recederIdField;
        
        private string recederTypeField;
        
        private bool remarkStateField;
        
        private string orgNameField;
        
        private string recederNameField;
        
        private string auditorNameField;
        
        private string reasonNameField;
        
        private string operatorNameField;
        
        private string hosRecedeIdField;
        
        private string recederCodeField;
        
        private string auditorCodeField;
        
        private string remarkField;
        
        private string applyIdField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string AuditorId {
            get {
                return this.auditorIdField;
            }
            set {
                this.auditorIdField = value;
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
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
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
        
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        public string OrgId {
            get {
                return this.orgIdField;
            }
            set {
                this.orgIdField = value;
            }
        }
        
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        public System.DateTime RecedeDate {
            get {
                return this.recedeDateField;
            }
            set {
                this.recedeDateField = value;
            }
        }
        
        public string RecederId {
            get {
                return this.recederIdField;
            }
            set {
                this.recederIdField = value;
            }
        }
        
        public string RecederType {
            get {
                return this.recederTypeField;
            }
            set {
                this.recederTypeField = value;
            }
        }
        
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        public string OrgName {
            get {
                return this.orgNameField;
            }
            set {
                this.orgNameField = value;
            }
        }
        
        public string RecederName {
            get {
                return this.recederNameField;
            }
            set {
                this.recederNameField = value;
            }
        }
        
        public string AuditorName {
            get {
                return this.auditorNameField;
            }
            set {
                this.auditorNameField = value;
            }
        }
        
        public string ReasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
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
        
        public string HosRecedeId {
            get {
                return this.hosRecedeIdField;
            }
            set {
                this.hosRecedeIdField = value;
            }
        }
        
        public string RecederCode {
            get {
                return this.recederCodeField;
            }
            set {
                this.recederCodeField = value;
            }
        }
        
        public string AuditorCode {
            get {
                return this.auditorCodeField;
            }
            set {
                this.auditorCodeField = value;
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
        
        public string ApplyId {
            get {
                return this.applyIdField;
            }
            set {
                this.applyIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodRollbackInfoClex {
        
        private BloodRollbackInfo bloodRollbackInfoField;
        
        private BloodRollbackInfoList[] bloodRollbackInfoListField;
        
        public BloodRollbackInfo BloodRollbackInfo {
            get {
                return this.bloodRollbackInfoField;
            }
            set {
                this.bloodRollbackInfoField = value;
            }
        }
        
        public BloodRollbackInfoList[] BloodRollbackInfoList {
            get {
                return this.bloodRollbackInfoListField;
            }
            set {
                this.bloodRollbackInfoListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class RollbackApplyInfoList {
        
        private string idField;
        
        private string bloodIdField;
        
        private int isBackField;
        
        private string parentIdField;
        
        private string returnStateField;
        
        private string donIdField;
        
        private string proIdField;
        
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
        
        public int IsBack {
            get {
                return this.isBackField;
            }
            set {
                this.isBackField = value;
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
        
        public string ReturnState {
            get {
                return this.returnStateField;
            }
            set {
                this.returnStateField = value;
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
        
        public string ProId {
            get {
                return this.proIdField;
            }
            set {
                this.proIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class RollbackApplyInfo {
        
        private string idField;
        
        private System.DateTime applyDateField;
        
        private string auditorIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string operatorIdField;
        
        private string orgIdField;
        
        private string reasonIdField;
        
        private string recedeIdField;
        
        private bool remarkStateField;
        
        private string standerIdField;
        
        private string orgNameField;
        
        private string standerNameField;
        
        private string auditorNameField;
        
        private string reasonNameField;
        
        private string reasonKeyCodeField;
        
        private string operatorNameField;
        
        private int stateField;
        
        private System.DateTime transDateField;
        
        private bool confirmField;
        
        private System.DateTime confirmDateField;
        
        private string confirmorIdField;
        
        private string confirmorNameField;
        
        private string rapplyIdField;
        
        private string standerCodeField;
        
        private string auditorCodeField;
        
        private string reasonCodeField;
        
        private string remarkField;
        
        private string stateInfoField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public System.DateTime ApplyDate {
            get {
                return this.applyDateField;
            }
            set {
                this.applyDateField = value;
            }
        }
        
        public string AuditorId {
            get {
                return this.auditorIdField;
            }
            set {
                this.auditorIdField = value;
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
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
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
        
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        public string OrgId {
            get {
                return this.orgIdField;
            }
            set {
                this.orgIdField = value;
            }
        }
        
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        public string RecedeId {
            get {
                return this.recedeIdField;
            }
            set {
                this.recedeIdField = value;
            }
        }
        
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        public string StanderId {
            get {
                return this.standerIdField;
            }
            set {
                this.standerIdField = value;
            }
        }
        
        public string OrgName {
            get {
                return this.orgNameField;
            }
            set {
                this.orgNameField = value;
            }
        }
        
        public string StanderName {
            get {
                return this.standerNameField;
            }
            set {
                this.standerNameField = value;
            }
        }
        
        public string AuditorName {
            get {
                return this.auditorNameField;
            }
            set {
                this.auditorNameField = value;
            }
        }
        
        public string ReasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
            }
        }
        
        public string ReasonKeyCode {
            get {
                return this.reasonKeyCodeField;
            }
            set {
                this.reasonKeyCodeField = value;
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
        
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public System.DateTime TransDate {
            get {
                return this.transDateField;
            }
            set {
                this.transDateField = value;
            }
        }
        
        public bool Confirm {
            get {
                return this.confirmField;
            }
            set {
                this.confirmField = value;
            }
        }
        
        public System.DateTime ConfirmDate {
            get {
                return this.confirmDateField;
            }
            set {
                this.confirmDateField = value;
            }
        }
        
        public string ConfirmorId {
            get {
                return this.confirmorIdField;
            }
            set {
                this.confirmorIdField = value;
            }
        }
        
        public string ConfirmorName {
            get {
                return this.confirmorNameField;
            }
            set {
                this.confirmorNameField = value;
            }
        }
        
        public string RapplyId {
            get {
                return this.rapplyIdField;
            }
            set {
                this.rapplyIdField = value;
            }
        }
        
        public string StanderCode {
            get {
                return this.standerCodeField;
            }
            set {
                this.standerCodeField = value;
            }
        }
        
        public string AuditorCode {
            get {
                return this.auditorCodeField;
            }
            set {
                this.auditorCodeField = value;
            }
        }
        
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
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
        
        public string StateInfo {
            get {
                return this.stateInfoField;
            }
            set {
                this.stateInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class RollbackApplyInfoClex {
        
        private RollbackApplyInfo rollbackApplyInfoField;
        
        private RollbackApplyInfoList[] rollbackApplyInfoListField;
        
        public RollbackApplyInfo RollbackApplyInfo {
            get {
                return this.rollbackApplyInfoField;
            }
            set {
                this.rollbackApplyInfoField = value;
            }
        }
        
        public RollbackApplyInfoList[] RollbackApplyInfoList {
            get {
                return this.rollbackApplyInfoListField;
            }
            set {
                this.rollbackApplyInfoListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class RejectListInfo {
        
        private string idField;
        
        private bool backStateField;
        
        private string bloodIdField;
        
        private string parentIdField;
        
        private string stateField;
        
        private bool testStateField;
        
        private string donCodeField;
        
        private string proCodeField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public bool BackState {
            get {
                return this.backStateField;
            }
            set {
                this.backStateField = value;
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
        
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public bool TestState {
            get {
                return this.testStateField;
            }
            set {
                this.testStateField = value;
            }
        }
        
        public string DonCode {
            get {
                return this.donCodeField;
            }
            set {
                this.donCodeField = value;
            }
        }
        
        public string ProCode {
            get {
                return this.proCodeField;
            }
            set {
                this.proCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class RejectInfo {
        
        private string idField;
        
        private string auditorIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string operatorIdField;
        
        private string reasonIdField;
        
        private System.DateTime rejectDateField;
        
        private string rejectorIdField;
        
        private bool remarkStateField;
        
        private string rejectorNameField;
        
        private string auditorNameField;
        
        private string reasonNameField;
        
        private string hisRejectIdField;
        
        private string rejectorCodeField;
        
        private string auditorCodeField;
        
        private string reasonCodeField;
        
        private string remarkField;
        
        private bool isDeleteField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string AuditorId {
            get {
                return this.auditorIdField;
            }
            set {
                this.auditorIdField = value;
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
        
        public System.DateTime CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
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
        
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
            }
        }
        
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        public System.DateTime RejectDate {
            get {
                return this.rejectDateField;
            }
            set {
                this.rejectDateField = value;
            }
        }
        
        public string RejectorId {
            get {
                return this.rejectorIdField;
            }
            set {
                this.rejectorIdField = value;
            }
        }
        
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        public string RejectorName {
            get {
                return this.rejectorNameField;
            }
            set {
                this.rejectorNameField = value;
            }
        }
        
        public string AuditorName {
            get {
                return this.auditorNameField;
            }
            set {
                this.auditorNameField = value;
            }
        }
        
        public string ReasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
            }
        }
        
        public string HisRejectId {
            get {
                return this.hisRejectIdField;
            }
            set {
                this.hisRejectIdField = value;
            }
        }
        
        public string RejectorCode {
            get {
                return this.rejectorCodeField;
            }
            set {
                this.rejectorCodeField = value;
            }
        }
        
        public string AuditorCode {
            get {
                return this.auditorCodeField;
            }
            set {
                this.auditorCodeField = value;
            }
        }
        
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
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
        
        public bool IsDelete {
            get {
                return this.isDeleteField;
            }
            set {
                this.isDeleteField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodRejectClex {
        
        private RejectInfo rejectInfoField;
        
        private RejectListInfo[] rejectListInfosField;
        
        public RejectInfo RejectInfo {
            get {
                return this.rejectInfoField;
            }
            set {
                this.rejectInfoField = value;
            }
        }
        
        public RejectListInfo[] RejectListInfos {
            get {
                return this.rejectListInfosField;
            }
            set {
                this.rejectListInfosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.example/")]
    public partial class BloodClinicRollbackInfoList {
        
        private string idField;
        
        private string bloodIdField;
        
        private decimal chargeField;
        
        private string parentIdField;
        
        private string donIdField;
        
        private string proIdField;
        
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
        
        public decimal Charge {
            get {
                return this.chargeField;
            }
            set {
                this.chargeField = value;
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
        
        public string DonId {
            get {
                return this.donIdField;
            }
            set {
                this.donIdField = value;
            }
        }
        
        public string ProId {
            get {
                return this.proIdField;
            }
            set {
                this.proIdField = value;
            }
        }
    }
}
