#pragma warning disable 1591

namespace DataManager.WebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class BloodClinicRollbackInfo {
        
        private string idField;
        
        private string auditorIdField;
        
        private string billIdField;
        
        private string caseIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string handlerIdField;
        
        private string hospitalIdField;
        
        private string operatorIdField;
        
        private string reasonIdField;
        
        private System.DateTime recedeDateField;
        
        private string recederField;
        
        private bool remarkStateField;
        
        private string handlerNameField;
        
        private string auditorNameField;
        
        private string reasonNameField;
        
        private string operatorNameField;
        
        private string hisRecedeIdField;
        
        private string clinicSendIdField;
        
        private bool ifChargeField;
        
        private bool ifTFField;
        
        private string handlerCodeField;
        
        private string auditorCodeField;
        
        private string reasonCodeField;
        
        private string remarkField;
        
        private string wholeDonIdField;
        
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
        public string AuditorId {
            get {
                return this.auditorIdField;
            }
            set {
                this.auditorIdField = value;
            }
        }
        
        /// <remarks/>
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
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
        public string HandlerId {
            get {
                return this.handlerIdField;
            }
            set {
                this.handlerIdField = value;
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
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RecedeDate {
            get {
                return this.recedeDateField;
            }
            set {
                this.recedeDateField = value;
            }
        }
        
        /// <remarks/>
        public string Receder {
            get {
                return this.recederField;
            }
            set {
                this.recederField = value;
            }
        }
        
        /// <remarks/>
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        /// <remarks/>
        public string HandlerName {
            get {
                return this.handlerNameField;
            }
            set {
                this.handlerNameField = value;
            }
        }
        
        /// <remarks/>
        public string AuditorName {
            get {
                return this.auditorNameField;
            }
            set {
                this.auditorNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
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
        public string HisRecedeId {
            get {
                return this.hisRecedeIdField;
            }
            set {
                this.hisRecedeIdField = value;
            }
        }
        
        /// <remarks/>
        public string ClinicSendId {
            get {
                return this.clinicSendIdField;
            }
            set {
                this.clinicSendIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IfCharge {
            get {
                return this.ifChargeField;
            }
            set {
                this.ifChargeField = value;
            }
        }
        
        /// <remarks/>
        public bool IfTF {
            get {
                return this.ifTFField;
            }
            set {
                this.ifTFField = value;
            }
        }
        
        /// <remarks/>
        public string HandlerCode {
            get {
                return this.handlerCodeField;
            }
            set {
                this.handlerCodeField = value;
            }
        }
        
        /// <remarks/>
        public string AuditorCode {
            get {
                return this.auditorCodeField;
            }
            set {
                this.auditorCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class BloodClinicRollBackInfoClex {
        
        private BloodClinicRollbackInfo bloodClinicRollbackInfoField;
        
        private BloodClinicRollbackInfoList[] bloodClinicRollbackInfoListsField;
        
        /// <remarks/>
        public BloodClinicRollbackInfo BloodClinicRollbackInfo {
            get {
                return this.bloodClinicRollbackInfoField;
            }
            set {
                this.bloodClinicRollbackInfoField = value;
            }
        }
        
        /// <remarks/>
        public BloodClinicRollbackInfoList[] BloodClinicRollbackInfoLists {
            get {
                return this.bloodClinicRollbackInfoListsField;
            }
            set {
                this.bloodClinicRollbackInfoListsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class SendToClinicListInfo {
        
        private string idField;
        
        private bool backStateField;
        
        private string bloodIdField;
        
        private bool isBackField;
        
        private string matchIdField;
        
        private string parentIdField;
        
        private string stateIdField;
        
        private bool testStateField;
        
        private string productIdField;
        
        private bool ifTransField;
        
        private bool ifLeukocyteField;
        
        private string billIdField;
        
        private string donIdField;
        
        private string proIdField;
        
        private string bloodNameField;
        
        private string bloodTypeField;
        
        private string bloodRhField;
        
        private decimal amountField;
        
        private System.DateTime expireDateField;
        
        private System.DateTime sendDateField;
        
        private string hospitalIdField;
        
        private string caseIdField;
        
        private string mutualFundIdField;
        
        private string userClassIdField;
        
        private string productNameIdField;
        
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
        public bool BackState {
            get {
                return this.backStateField;
            }
            set {
                this.backStateField = value;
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
        public bool IsBack {
            get {
                return this.isBackField;
            }
            set {
                this.isBackField = value;
            }
        }
        
        /// <remarks/>
        public string MatchId {
            get {
                return this.matchIdField;
            }
            set {
                this.matchIdField = value;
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
        public string StateId {
            get {
                return this.stateIdField;
            }
            set {
                this.stateIdField = value;
            }
        }
        
        /// <remarks/>
        public bool TestState {
            get {
                return this.testStateField;
            }
            set {
                this.testStateField = value;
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
        public bool IfTrans {
            get {
                return this.ifTransField;
            }
            set {
                this.ifTransField = value;
            }
        }
        
        /// <remarks/>
        public bool IfLeukocyte {
            get {
                return this.ifLeukocyteField;
            }
            set {
                this.ifLeukocyteField = value;
            }
        }
        
        /// <remarks/>
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
            }
        }
        
        /// <remarks/>
        public string DonId {
            get {
                return this.donIdField;
            }
            set {
                this.donIdField = value;
            }
        }
        
        /// <remarks/>
        public string ProId {
            get {
                return this.proIdField;
            }
            set {
                this.proIdField = value;
            }
        }
        
        /// <remarks/>
        public string BloodName {
            get {
                return this.bloodNameField;
            }
            set {
                this.bloodNameField = value;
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
        public System.DateTime SendDate {
            get {
                return this.sendDateField;
            }
            set {
                this.sendDateField = value;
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
        public string CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
            }
        }
        
        /// <remarks/>
        public string MutualFundId {
            get {
                return this.mutualFundIdField;
            }
            set {
                this.mutualFundIdField = value;
            }
        }
        
        /// <remarks/>
        public string UserClassId {
            get {
                return this.userClassIdField;
            }
            set {
                this.userClassIdField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class SendToClinicInfo {
        
        private string idField;
        
        private string billIdField;
        
        private string bloodTypeField;
        
        private string bloodRhTypeField;
        
        private string bloodRhField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string minusField;
        
        private string operatorIdField;
        
        private string positiveField;
        
        private bool remarkStateField;
        
        private System.DateTime sendDateField;
        
        private string senderIdField;
        
        private string takerField;
        
        private string testmanField;
        
        private string testresultField;
        
        private string senderNameField;
        
        private bool isUrgentField;
        
        private string hosSendIdField;
        
        private string testerIdField;
        
        private string testerNameField;
        
        private bool ifChargeField;
        
        private string cJRhCField;
        
        private string cJRhEField;
        
        private string rhCField;
        
        private string rhEField;
        
        private string senderCodeField;
        
        private string remarkField;
        
        private string caseIdField;
        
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
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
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
        public string BloodRhType {
            get {
                return this.bloodRhTypeField;
            }
            set {
                this.bloodRhTypeField = value;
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
        public string Minus {
            get {
                return this.minusField;
            }
            set {
                this.minusField = value;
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
        public string Positive {
            get {
                return this.positiveField;
            }
            set {
                this.positiveField = value;
            }
        }
        
        /// <remarks/>
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SendDate {
            get {
                return this.sendDateField;
            }
            set {
                this.sendDateField = value;
            }
        }
        
        /// <remarks/>
        public string SenderId {
            get {
                return this.senderIdField;
            }
            set {
                this.senderIdField = value;
            }
        }
        
        /// <remarks/>
        public string Taker {
            get {
                return this.takerField;
            }
            set {
                this.takerField = value;
            }
        }
        
        /// <remarks/>
        public string Testman {
            get {
                return this.testmanField;
            }
            set {
                this.testmanField = value;
            }
        }
        
        /// <remarks/>
        public string Testresult {
            get {
                return this.testresultField;
            }
            set {
                this.testresultField = value;
            }
        }
        
        /// <remarks/>
        public string SenderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
            }
        }
        
        /// <remarks/>
        public bool IsUrgent {
            get {
                return this.isUrgentField;
            }
            set {
                this.isUrgentField = value;
            }
        }
        
        /// <remarks/>
        public string HosSendId {
            get {
                return this.hosSendIdField;
            }
            set {
                this.hosSendIdField = value;
            }
        }
        
        /// <remarks/>
        public string TesterId {
            get {
                return this.testerIdField;
            }
            set {
                this.testerIdField = value;
            }
        }
        
        /// <remarks/>
        public string TesterName {
            get {
                return this.testerNameField;
            }
            set {
                this.testerNameField = value;
            }
        }
        
        /// <remarks/>
        public bool IfCharge {
            get {
                return this.ifChargeField;
            }
            set {
                this.ifChargeField = value;
            }
        }
        
        /// <remarks/>
        public string CJRhC {
            get {
                return this.cJRhCField;
            }
            set {
                this.cJRhCField = value;
            }
        }
        
        /// <remarks/>
        public string CJRhE {
            get {
                return this.cJRhEField;
            }
            set {
                this.cJRhEField = value;
            }
        }
        
        /// <remarks/>
        public string RhC {
            get {
                return this.rhCField;
            }
            set {
                this.rhCField = value;
            }
        }
        
        /// <remarks/>
        public string RhE {
            get {
                return this.rhEField;
            }
            set {
                this.rhEField = value;
            }
        }
        
        /// <remarks/>
        public string SenderCode {
            get {
                return this.senderCodeField;
            }
            set {
                this.senderCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class SendToClinicInfoClex {
        
        private SendToClinicInfo sendToClinicInfoField;
        
        private SendToClinicListInfo[] sendToClinicListInfoField;
        
        /// <remarks/>
        public SendToClinicInfo SendToClinicInfo {
            get {
                return this.sendToClinicInfoField;
            }
            set {
                this.sendToClinicInfoField = value;
            }
        }
        
        /// <remarks/>
        public SendToClinicListInfo[] SendToClinicListInfo {
            get {
                return this.sendToClinicListInfoField;
            }
            set {
                this.sendToClinicListInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class MatchAnnulList {
        
        private string idField;
        
        private string bloodIdField;
        
        private string parentIdField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class MatchAnnul {
        
        private string idField;
        
        private string billIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string matchIdField;
        
        private string operatorIdField;
        
        private string reasonIdField;
        
        private System.DateTime recedeDateField;
        
        private bool remarkStateField;
        
        private string standerIdField;
        
        private string hospitalNameField;
        
        private string standerNameField;
        
        private string reasonNameField;
        
        private string operatorNameField;
        
        private string hisAnnulIdField;
        
        private bool ifChargeField;
        
        private string standerCodeField;
        
        private string reasonCodeField;
        
        private string remarkField;
        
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
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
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
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public string MatchId {
            get {
                return this.matchIdField;
            }
            set {
                this.matchIdField = value;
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
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime RecedeDate {
            get {
                return this.recedeDateField;
            }
            set {
                this.recedeDateField = value;
            }
        }
        
        /// <remarks/>
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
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
        public string HospitalName {
            get {
                return this.hospitalNameField;
            }
            set {
                this.hospitalNameField = value;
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
        public string ReasonName {
            get {
                return this.reasonNameField;
            }
            set {
                this.reasonNameField = value;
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
        public string HisAnnulId {
            get {
                return this.hisAnnulIdField;
            }
            set {
                this.hisAnnulIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IfCharge {
            get {
                return this.ifChargeField;
            }
            set {
                this.ifChargeField = value;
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
        public string ReasonCode {
            get {
                return this.reasonCodeField;
            }
            set {
                this.reasonCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class MatchAnnulClex {
        
        private MatchAnnul matchAnnulField;
        
        private MatchAnnulList[] matchAnnulListsField;
        
        /// <remarks/>
        public MatchAnnul MatchAnnul {
            get {
                return this.matchAnnulField;
            }
            set {
                this.matchAnnulField = value;
            }
        }
        
        /// <remarks/>
        public MatchAnnulList[] MatchAnnulLists {
            get {
                return this.matchAnnulListsField;
            }
            set {
                this.matchAnnulListsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class MatchingListInfo {
        
        private string idField;
        
        private string allowSendField;
        
        private string bloodIdField;
        
        private bool isSendField;
        
        private string mainAgglutininField;
        
        private string mainHemolysisField;
        
        private string matchingIdField;
        
        private string matchingResultIdField;
        
        private string methordIdField;
        
        private string subagAgglutininField;
        
        private string subagHemolysisField;
        
        private bool validField;
        
        private string productIdField;
        
        private bool noSendField;
        
        private string bSDonIdField;
        
        private string bSProIdField;
        
        private string bSBloodTypeField;
        
        private string bSBloodRhField;
        
        private string bSProductIdField;
        
        private string bSMethordField;
        
        private string bSMatchResultField;
        
        private decimal bSAmountField;
        
        private System.Nullable<System.DateTime> bSExpireDateField;
        
        private string methordCodeField;
        
        private string methordNameField;
        
        private string matchingResultCodeField;
        
        private string matchingResultNameField;
        
        private string donCodeField;
        
        private string proCodeField;
        
        private string typeIdField;
        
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
        public string AllowSend {
            get {
                return this.allowSendField;
            }
            set {
                this.allowSendField = value;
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
        public bool IsSend {
            get {
                return this.isSendField;
            }
            set {
                this.isSendField = value;
            }
        }
        
        /// <remarks/>
        public string MainAgglutinin {
            get {
                return this.mainAgglutininField;
            }
            set {
                this.mainAgglutininField = value;
            }
        }
        
        /// <remarks/>
        public string MainHemolysis {
            get {
                return this.mainHemolysisField;
            }
            set {
                this.mainHemolysisField = value;
            }
        }
        
        /// <remarks/>
        public string MatchingId {
            get {
                return this.matchingIdField;
            }
            set {
                this.matchingIdField = value;
            }
        }
        
        /// <remarks/>
        public string MatchingResultId {
            get {
                return this.matchingResultIdField;
            }
            set {
                this.matchingResultIdField = value;
            }
        }
        
        /// <remarks/>
        public string MethordId {
            get {
                return this.methordIdField;
            }
            set {
                this.methordIdField = value;
            }
        }
        
        /// <remarks/>
        public string SubagAgglutinin {
            get {
                return this.subagAgglutininField;
            }
            set {
                this.subagAgglutininField = value;
            }
        }
        
        /// <remarks/>
        public string SubagHemolysis {
            get {
                return this.subagHemolysisField;
            }
            set {
                this.subagHemolysisField = value;
            }
        }
        
        /// <remarks/>
        public bool Valid {
            get {
                return this.validField;
            }
            set {
                this.validField = value;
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
        public bool NoSend {
            get {
                return this.noSendField;
            }
            set {
                this.noSendField = value;
            }
        }
        
        /// <remarks/>
        public string BSDonId {
            get {
                return this.bSDonIdField;
            }
            set {
                this.bSDonIdField = value;
            }
        }
        
        /// <remarks/>
        public string BSProId {
            get {
                return this.bSProIdField;
            }
            set {
                this.bSProIdField = value;
            }
        }
        
        /// <remarks/>
        public string BSBloodType {
            get {
                return this.bSBloodTypeField;
            }
            set {
                this.bSBloodTypeField = value;
            }
        }
        
        /// <remarks/>
        public string BSBloodRh {
            get {
                return this.bSBloodRhField;
            }
            set {
                this.bSBloodRhField = value;
            }
        }
        
        /// <remarks/>
        public string BSProductId {
            get {
                return this.bSProductIdField;
            }
            set {
                this.bSProductIdField = value;
            }
        }
        
        /// <remarks/>
        public string BSMethord {
            get {
                return this.bSMethordField;
            }
            set {
                this.bSMethordField = value;
            }
        }
        
        /// <remarks/>
        public string BSMatchResult {
            get {
                return this.bSMatchResultField;
            }
            set {
                this.bSMatchResultField = value;
            }
        }
        
        /// <remarks/>
        public decimal BSAmount {
            get {
                return this.bSAmountField;
            }
            set {
                this.bSAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> BSExpireDate {
            get {
                return this.bSExpireDateField;
            }
            set {
                this.bSExpireDateField = value;
            }
        }
        
        /// <remarks/>
        public string MethordCode {
            get {
                return this.methordCodeField;
            }
            set {
                this.methordCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MethordName {
            get {
                return this.methordNameField;
            }
            set {
                this.methordNameField = value;
            }
        }
        
        /// <remarks/>
        public string MatchingResultCode {
            get {
                return this.matchingResultCodeField;
            }
            set {
                this.matchingResultCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MatchingResultName {
            get {
                return this.matchingResultNameField;
            }
            set {
                this.matchingResultNameField = value;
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
    public partial class MatchingInfo {
        
        private string idField;
        
        private bool auditingField;
        
        private string billIdField;
        
        private string bloodrhField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private bool isSendField;
        
        private System.DateTime matchDateField;
        
        private string matcherIdField;
        
        private string minusField;
        
        private string operatorIdField;
        
        private bool orderStateField;
        
        private string positiveField;
        
        private string reTestManIdField;
        
        private string reasonIdField;
        
        private bool remarkStateField;
        
        private string stationmatcherField;
        
        private string stationTestmanField;
        
        private string testresultField;
        
        private decimal typeField;
        
        private string hospitalNameField;
        
        private string matcherNameField;
        
        private string reTestManNameField;
        
        private string operatorNameField;
        
        private string chargeStyleField;
        
        private int chargeCountField;
        
        private string methordField;
        
        private string hosMatchIdField;
        
        private bool ifChargeField;
        
        private string rhCField;
        
        private string rhEField;
        
        private string matcherCodeField;
        
        private string caseIdField;
        
        private string reTestManCodeField;
        
        private string remarkField;
        
        private string methordNameField;
        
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
        public bool Auditing {
            get {
                return this.auditingField;
            }
            set {
                this.auditingField = value;
            }
        }
        
        /// <remarks/>
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
            }
        }
        
        /// <remarks/>
        public string Bloodrh {
            get {
                return this.bloodrhField;
            }
            set {
                this.bloodrhField = value;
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
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSend {
            get {
                return this.isSendField;
            }
            set {
                this.isSendField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MatchDate {
            get {
                return this.matchDateField;
            }
            set {
                this.matchDateField = value;
            }
        }
        
        /// <remarks/>
        public string MatcherId {
            get {
                return this.matcherIdField;
            }
            set {
                this.matcherIdField = value;
            }
        }
        
        /// <remarks/>
        public string Minus {
            get {
                return this.minusField;
            }
            set {
                this.minusField = value;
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
        public bool OrderState {
            get {
                return this.orderStateField;
            }
            set {
                this.orderStateField = value;
            }
        }
        
        /// <remarks/>
        public string Positive {
            get {
                return this.positiveField;
            }
            set {
                this.positiveField = value;
            }
        }
        
        /// <remarks/>
        public string ReTestManId {
            get {
                return this.reTestManIdField;
            }
            set {
                this.reTestManIdField = value;
            }
        }
        
        /// <remarks/>
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        /// <remarks/>
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
            }
        }
        
        /// <remarks/>
        public string Stationmatcher {
            get {
                return this.stationmatcherField;
            }
            set {
                this.stationmatcherField = value;
            }
        }
        
        /// <remarks/>
        public string StationTestman {
            get {
                return this.stationTestmanField;
            }
            set {
                this.stationTestmanField = value;
            }
        }
        
        /// <remarks/>
        public string Testresult {
            get {
                return this.testresultField;
            }
            set {
                this.testresultField = value;
            }
        }
        
        /// <remarks/>
        public decimal Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        public string MatcherName {
            get {
                return this.matcherNameField;
            }
            set {
                this.matcherNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReTestManName {
            get {
                return this.reTestManNameField;
            }
            set {
                this.reTestManNameField = value;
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
        public string ChargeStyle {
            get {
                return this.chargeStyleField;
            }
            set {
                this.chargeStyleField = value;
            }
        }
        
        /// <remarks/>
        public int ChargeCount {
            get {
                return this.chargeCountField;
            }
            set {
                this.chargeCountField = value;
            }
        }
        
        /// <remarks/>
        public string Methord {
            get {
                return this.methordField;
            }
            set {
                this.methordField = value;
            }
        }
        
        /// <remarks/>
        public string HosMatchId {
            get {
                return this.hosMatchIdField;
            }
            set {
                this.hosMatchIdField = value;
            }
        }
        
        /// <remarks/>
        public bool IfCharge {
            get {
                return this.ifChargeField;
            }
            set {
                this.ifChargeField = value;
            }
        }
        
        /// <remarks/>
        public string RhC {
            get {
                return this.rhCField;
            }
            set {
                this.rhCField = value;
            }
        }
        
        /// <remarks/>
        public string RhE {
            get {
                return this.rhEField;
            }
            set {
                this.rhEField = value;
            }
        }
        
        /// <remarks/>
        public string MatcherCode {
            get {
                return this.matcherCodeField;
            }
            set {
                this.matcherCodeField = value;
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
        public string ReTestManCode {
            get {
                return this.reTestManCodeField;
            }
            set {
                this.reTestManCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        public string MethordName {
            get {
                return this.methordNameField;
            }
            set {
                this.methordNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public partial class MatchingInfoClex {
        
        private MatchingInfo matchingInfoField;
        
        private MatchingListInfo[] matchingListInfosField;
        
        /// <remarks/>
        public MatchingInfo MatchingInfo {
            get {
                return this.matchingInfoField;
            }
            set {
                this.matchingInfoField = value;
            }
        }
        
        /// <remarks/>
        public MatchingListInfo[] MatchingListInfos {
            get {
                return this.matchingListInfosField;
            }
            set {
                this.matchingListInfosField = value;
            }
        }
    }
}

#pragma warning restore 1591
