namespace DataManager.WebService {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class SendBloodListInfo {
        
        private string donIdField;
        
        private string proIdField;
        
        private string bloodIdField;
        
        private string productIdField;
        
        private decimal amountField;
        
        private string ifPartField;
        
        private string idField;
        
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
        
        public string BloodId {
            get {
                return this.bloodIdField;
            }
            set {
                this.bloodIdField = value;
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
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public string IfPart {
            get {
                return this.ifPartField;
            }
            set {
                this.ifPartField = value;
            }
        }
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class SendBloodInfo {
        private string idField;

        private string caseIdField;

        private string hospitalIdField;

        private string senderField;

        private string senderIdField;

        private string testerIdField;

        private System.DateTime sendDateField;

        private string testmanField;

        private string nameField;

        private string sexIdField;

        private string nationalityIdField;

        private string nationIdField;

        private System.DateTime birthdayField;

        private string idCardField;

        private string apanageIdField;

        private string bloodTypeField;

        private string bloodRhField;

        private string otherField;

        private int ageField;

        private string ageTypeIdField;

        private string officeIdField;

        private string officeNameField;

        private string bedAreaIdField;

        private string bedAreaNameField;

        private string bedNumberField;

        private int pregnantField;

        private int birthField;

        private string historyIdField;

        private string illnessIdField;

        private string illnessNameField;

        private string illnessField;

        private string useTypeIdField;

        private string useTypeNameField;

        private string inHospitalIdField;

        private string localHospitalIdField;

        private decimal hgbField;

        private decimal hctField;

        private decimal pltField;

        private decimal altField;

        private decimal rbcField;

        private string hbsagIdField;

        private string hbeayIdField;

        private string hbeIdField;

        private string hbcIdField;

        private string ahbsIdField;

        private string hcvIdField;

        private string hivIdField;

        private string sypIdField;

        private decimal ptField;

        private decimal aPTTField;

        private decimal fIBField;

        private decimal ttField;

        private decimal ddField;

        private decimal fDTField;

        private string routineField;

        private string aimField;

        private System.DateTime transDateField;

        private System.DateTime requistionDateField;

        private string applyDoctorField;

        private string auditDoctorField;

        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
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

        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
            }
        }

        public string Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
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

        public string TesterId {
            get {
                return this.testerIdField;
            }
            set {
                this.testerIdField = value;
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

        public string Testman {
            get {
                return this.testmanField;
            }
            set {
                this.testmanField = value;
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

        public string SexId {
            get {
                return this.sexIdField;
            }
            set {
                this.sexIdField = value;
            }
        }

        public string NationalityId {
            get {
                return this.nationalityIdField;
            }
            set {
                this.nationalityIdField = value;
            }
        }

        public string NationId {
            get {
                return this.nationIdField;
            }
            set {
                this.nationIdField = value;
            }
        }

        public System.DateTime Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }

        public string IdCard {
            get {
                return this.idCardField;
            }
            set {
                this.idCardField = value;
            }
        }

        public string ApanageId {
            get {
                return this.apanageIdField;
            }
            set {
                this.apanageIdField = value;
            }
        }

        public string BloodType {
            get {
                return this.bloodTypeField;
            }
            set {
                this.bloodTypeField = value;
            }
        }

        public string BloodRh {
            get {
                return this.bloodRhField;
            }
            set {
                this.bloodRhField = value;
            }
        }

        public string Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }

        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }

        public string AgeTypeId {
            get {
                return this.ageTypeIdField;
            }
            set {
                this.ageTypeIdField = value;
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

        public string OfficeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
            }
        }

        public string BedAreaId {
            get {
                return this.bedAreaIdField;
            }
            set {
                this.bedAreaIdField = value;
            }
        }

        public string BedAreaName {
            get {
                return this.bedAreaNameField;
            }
            set {
                this.bedAreaNameField = value;
            }
        }

        public string BedNumber {
            get {
                return this.bedNumberField;
            }
            set {
                this.bedNumberField = value;
            }
        }

        public int Pregnant {
            get {
                return this.pregnantField;
            }
            set {
                this.pregnantField = value;
            }
        }

        public int Birth {
            get {
                return this.birthField;
            }
            set {
                this.birthField = value;
            }
        }

        public string HistoryId {
            get {
                return this.historyIdField;
            }
            set {
                this.historyIdField = value;
            }
        }

        public string IllnessId {
            get {
                return this.illnessIdField;
            }
            set {
                this.illnessIdField = value;
            }
        }

        public string IllnessName {
            get {
                return this.illnessNameField;
            }
            set {
                this.illnessNameField = value;
            }
        }

        public string Illness {
            get {
                return this.illnessField;
            }
            set {
                this.illnessField = value;
            }
        }

        public string UseTypeId {
            get {
                return this.useTypeIdField;
            }
            set {
                this.useTypeIdField = value;
            }
        }

        public string UseTypeName {
            get {
                return this.useTypeNameField;
            }
            set {
                this.useTypeNameField = value;
            }
        }

        public string InHospitalId {
            get {
                return this.inHospitalIdField;
            }
            set {
                this.inHospitalIdField = value;
            }
        }

        public string LocalHospitalId {
            get {
                return this.localHospitalIdField;
            }
            set {
                this.localHospitalIdField = value;
            }
        }

        public decimal Hgb {
            get {
                return this.hgbField;
            }
            set {
                this.hgbField = value;
            }
        }

        public decimal Hct {
            get {
                return this.hctField;
            }
            set {
                this.hctField = value;
            }
        }

        public decimal Plt {
            get {
                return this.pltField;
            }
            set {
                this.pltField = value;
            }
        }

        public decimal Alt {
            get {
                return this.altField;
            }
            set {
                this.altField = value;
            }
        }

        public decimal Rbc {
            get {
                return this.rbcField;
            }
            set {
                this.rbcField = value;
            }
        }

        public string HbsagId {
            get {
                return this.hbsagIdField;
            }
            set {
                this.hbsagIdField = value;
            }
        }

        public string HbeayId {
            get {
                return this.hbeayIdField;
            }
            set {
                this.hbeayIdField = value;
            }
        }

        public string HbeId {
            get {
                return this.hbeIdField;
            }
            set {
                this.hbeIdField = value;
            }
        }

        public string HbcId {
            get {
                return this.hbcIdField;
            }
            set {
                this.hbcIdField = value;
            }
        }

        public string AhbsId {
            get {
                return this.ahbsIdField;
            }
            set {
                this.ahbsIdField = value;
            }
        }

        public string HcvId {
            get {
                return this.hcvIdField;
            }
            set {
                this.hcvIdField = value;
            }
        }

        public string HivId {
            get {
                return this.hivIdField;
            }
            set {
                this.hivIdField = value;
            }
        }

        public string SypId {
            get {
                return this.sypIdField;
            }
            set {
                this.sypIdField = value;
            }
        }

        public decimal PT {
            get {
                return this.ptField;
            }
            set {
                this.ptField = value;
            }
        }

        public decimal APTT {
            get {
                return this.aPTTField;
            }
            set {
                this.aPTTField = value;
            }
        }

        public decimal FIB {
            get {
                return this.fIBField;
            }
            set {
                this.fIBField = value;
            }
        }

        public decimal TT {
            get {
                return this.ttField;
            }
            set {
                this.ttField = value;
            }
        }

        public decimal DD {
            get {
                return this.ddField;
            }
            set {
                this.ddField = value;
            }
        }

        public decimal FDT {
            get {
                return this.fDTField;
            }
            set {
                this.fDTField = value;
            }
        }

        public string Routine {
            get {
                return this.routineField;
            }
            set {
                this.routineField = value;
            }
        }

        public string Aim {
            get {
                return this.aimField;
            }
            set {
                this.aimField = value;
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

        public System.DateTime RequistionDate {
            get {
                return this.requistionDateField;
            }
            set {
                this.requistionDateField = value;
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

        public string AuditDoctor {
            get {
                return this.auditDoctorField;
            }
            set {
                this.auditDoctorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class SendBloodClex {
        
        private SendBloodInfo sendBlodInfoField;
        
        private SendBloodListInfo[] sendBloodListInfosField;
        
        public SendBloodInfo SendBlodInfo {
            get {
                return this.sendBlodInfoField;
            }
            set {
                this.sendBlodInfoField = value;
            }
        }
        
        public SendBloodListInfo[] SendBloodListInfos {
            get {
                return this.sendBloodListInfosField;
            }
            set {
                this.sendBloodListInfosField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class BloodCheckInfo {
        
        private string idField;
        
        private string hospitalIdField;
        
        private string caseIdField;
        
        private string swatchIdField;
        
        private string kindField;
        
        private string sexIdField;
        
        private int ageField;
        
        private string ageTypeIdField;
        
        private string bednumberField;
        
        private string typeField;
        
        private string nameField;
        
        private string officeIdField;
        
        private System.DateTime sendDateField;
        
        private System.DateTime reportDateField;
        
        private string illnessIdField;
        
        private string illnessNameField;
        
        private string bloodTypeField;
        
        private string bloodRhField;
        
        private string testerField;
        
        private string auditorField;
        
        private string hospitalNameField;
        
        private string operatorIdField;
        
        private string operatorNameField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string testerNameField;
        
        private string auditorNameField;
        
        private bool flagField;
        
        private string officeNameField;

        private string sexNameField;

        private string typeMethoIdField;

        private string typeMethoNameField;

        private string rhMethoIdField;

        private string rhMethoNameField;

        private string anomalyIdField;

        private string otherField;

        private string historyIdField;

        private string historyNameField;

        private string sendDoctorField;

        private System.DateTime testDateField;

        private bool remarkStateField;

        private string illnessField;

        private string batchField;

        private string bloodRhNameField;

        private string remarkField;
        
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
        
        public string CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
            }
        }
        
        public string SwatchId {
            get {
                return this.swatchIdField;
            }
            set {
                this.swatchIdField = value;
            }
        }
        
        public string Kind {
            get {
                return this.kindField;
            }
            set {
                this.kindField = value;
            }
        }
        
        public string SexId {
            get {
                return this.sexIdField;
            }
            set {
                this.sexIdField = value;
            }
        }
        
        public int Age {
            get {
                return this.ageField;
            }
            set {
                this.ageField = value;
            }
        }
        
        public string AgeTypeId {
            get {
                return this.ageTypeIdField;
            }
            set {
                this.ageTypeIdField = value;
            }
        }
        
        public string Bednumber {
            get {
                return this.bednumberField;
            }
            set {
                this.bednumberField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public string OfficeId {
            get {
                return this.officeIdField;
            }
            set {
                this.officeIdField = value;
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
        
        public System.DateTime ReportDate {
            get {
                return this.reportDateField;
            }
            set {
                this.reportDateField = value;
            }
        }
        
        public string IllnessId {
            get {
                return this.illnessIdField;
            }
            set {
                this.illnessIdField = value;
            }
        }
        
        public string IllnessName {
            get {
                return this.illnessNameField;
            }
            set {
                this.illnessNameField = value;
            }
        }
        
        public string BloodType {
            get {
                return this.bloodTypeField;
            }
            set {
                this.bloodTypeField = value;
            }
        }
        
        public string BloodRh {
            get {
                return this.bloodRhField;
            }
            set {
                this.bloodRhField = value;
            }
        }
        
        public string Tester {
            get {
                return this.testerField;
            }
            set {
                this.testerField = value;
            }
        }
        
        public string Auditor {
            get {
                return this.auditorField;
            }
            set {
                this.auditorField = value;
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
        
        public string OperatorId {
            get {
                return this.operatorIdField;
            }
            set {
                this.operatorIdField = value;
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
        
        public string TesterName {
            get {
                return this.testerNameField;
            }
            set {
                this.testerNameField = value;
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
        
        public bool Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
            }
        }
        
        public string OfficeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
            }
        }

        public string SexName {
            get {
                return this.sexNameField;
            }
            set {
                this.sexNameField = value;
            }
        }

        public string TypeMethoId {
            get {
                return this.typeMethoIdField;
            }
            set {
                this.typeMethoIdField = value;
            }
        }

        public string TypeMethoName {
            get {
                return this.typeMethoNameField;
            }
            set {
                this.typeMethoNameField = value;
            }
        }

        public string RhMethoId {
            get {
                return this.rhMethoIdField;
            }
            set {
                this.rhMethoIdField = value;
            }
        }

        public string RhMethoName {
            get {
                return this.rhMethoNameField;
            }
            set {
                this.rhMethoNameField = value;
            }
        }

        public string AnomalyId {
            get {
                return this.anomalyIdField;
            }
            set {
                this.anomalyIdField = value;
            }
        }

        public string Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }

        public string HistoryId {
            get {
                return this.historyIdField;
            }
            set {
                this.historyIdField = value;
            }
        }

        public string HistoryName {
            get {
                return this.historyNameField;
            }
            set {
                this.historyNameField = value;
            }
        }

        public string SendDoctor {
            get {
                return this.sendDoctorField;
            }
            set {
                this.sendDoctorField = value;
            }
        }

        public System.DateTime TestDate {
            get {
                return this.testDateField;
            }
            set {
                this.testDateField = value;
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

        public string Illness {
            get {
                return this.illnessField;
            }
            set {
                this.illnessField = value;
            }
        }

        public string Batch {
            get {
                return this.batchField;
            }
            set {
                this.batchField = value;
            }
        }

        public string BloodRhName {
            get {
                return this.bloodRhNameField;
            }
            set {
                this.bloodRhNameField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrgBloodInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyBloodInfo))]
    public class StockBloodInfo : BloodBaseInfo {
        
        private bool isControlField;
        
        private bool isQualityField;
        
        private bool resultField;
        
        private string typeIdField;
        
        private string productIdField;
        
        private decimal moneyField;
        
        public bool IsControl {
            get {
                return this.isControlField;
            }
            set {
                this.isControlField = value;
            }
        }
        
        public bool IsQuality {
            get {
                return this.isQualityField;
            }
            set {
                this.isQualityField = value;
            }
        }
        
        public bool Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string TypeId {
            get {
                return this.typeIdField;
            }
            set {
                this.typeIdField = value;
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
        
        public decimal Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApplyBloodInfo))]
    public class OrgBloodInfo : StockBloodInfo {
        private string orgIdField;

        public string OrgId {
            get {
                return this.orgIdField;
            }
            set {
                this.orgIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class ApplyBloodInfo : OrgBloodInfo {
        
        private int isbackField;
        
        private string parentIdField;
        
        private string returnResultField;
        
        private string returnStateField;
        
        private string stateInfoField;
        
        public int Isback {
            get {
                return this.isbackField;
            }
            set {
                this.isbackField = value;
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
        
        public string ReturnResult {
            get {
                return this.returnResultField;
            }
            set {
                this.returnResultField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllowRemoveBloodInfo))]
    public class RemoveBloodInfo : BloodBaseInfo {
        
        private System.Nullable<decimal> moneyField;
        
        private string orgIdField;
        
        private string parentIdField;
        
        private bool isBackField;
        
        private string productNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<decimal> Money {
            get {
                return this.moneyField;
            }
            set {
                this.moneyField = value;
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
        
        public string ParentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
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
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class AllowRemoveBloodInfo : RemoveBloodInfo {
    }
}
