namespace DataManager.WebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lab-service.example/")]
    public partial class ClinicalBillInfo {
        
        private string idField;
        
        private string ageField;
        
        private string ageTypeIdField;
        
        private string ageTypeNameField;
        
        private string applyDoctorField;
        
        private string auditDoctorField;
        
        private bool auditingField;
        
        private string bedNumberField;
        
        private string billIdField;
        
        private string birthField;
        
        private string bloodRhField;
        
        private string bloodTypeField;
        
        private string caseIdField;
        
        private string historyIdField;
        
        private string historyNameField;
        
        private string hospitalIdField;
        
        private string illnessIdField;
        
        private string illnessField;
        
        private string illnessNameField;
        
        private string inHospitalIdField;
        
        private string inHospitalNameField;
        
        private string localHospitalIdField;
        
        private string localHospitalNameField;
        
        private bool isSendField;
        
        private int matchCountField;
        
        private string nameField;
        
        private string officeIdField;
        
        private string officeNameField;
        
        private bool orderStateField;
        
        private string otherField;
        
        private string pregnantField;
        
        private bool remarkStateField;
        
        private System.DateTime requistionDateField;
        
        private string sexIdField;
        
        private string sexNameField;
        
        private int testCountField;
        
        private System.DateTime transDateField;
        
        private string useTypeIdField;
        
        private string useTypeNameField;
        
        private string bedAreaIdField;
        
        private string bedAreaNameField;
        
        private bool isUrgentField;
        
        private bool notGatherField;
        
        private string isCaseIdField;
        
        private string naturalField;
        
        private string acceptmanIdField;
        
        private string acceptmanField;
        
        private bool isOverField;
        
        private string aimField;
        
        private string icd10Field;
        
        private string nationalityIdField;
        
        private string nationalityNameField;
        
        private string nationIdField;
        
        private string nationNameField;
        
        private string identityIdField;
        
        private string idCardField;
        
        private string apanageIdField;
        
        private string apanageNameField;
        
        private bool allowField;
        
        private System.DateTime gatherDateField;
        
        private string gatherManField;
        
        private System.DateTime acceptDateField;
        
        private System.DateTime testDateField;
        
        private string senderField;
        
        private decimal rbcField;
        
        private decimal hctField;
        
        private decimal hgbField;
        
        private decimal pltField;
        
        private decimal altField;
        
        private string hbsagIdField;
        
        private string ahbsIdField;
        
        private string hbeayIdField;
        
        private string hbeIdField;
        
        private string hbcIdField;
        
        private string hcvIdField;
        
        private string hivIdField;
        
        private string sypIdField;
        
        private bool noResultsField;
        
        private bool noGatherField;
        
        private bool flagField;
        
        private string reasonIdField;
        
        private string isFillField;
        
        private decimal ptField;
        
        private decimal apptField;
        
        private decimal fidField;
        
        private decimal ttField;
        
        private decimal ddField;
        
        private decimal fdtField;
        
        private string routineField;
        
        private string phoneField;
        
        private string applyDRKeyCodeField;
        
        private string officeKeyCodeField;
        
        private string inhosIdField;
        
        private string encyesisField;
        
        private decimal iNRField;
        
        private string rhCField;
        
        private string rhEField;
        
        private string isChargeField;
        
        private string chargePlaceField;
        
        private string settleStateField;
        
        private string isEmergencyField;
        
        private string approvalBarCodeField;
        
        private string mutualFundIdField;
        
        private string hospitalCodeField;
        
        private string iftransField;
        
        private string replaceLiquidField;
        
        private string reasonField;
        
        private bool isTestField;
        
        private bool isMatchField;
        
        private string remarkField;
        
        private System.DateTime birthdayField;
        
        private string patientMsField;
        
        private string directorField;
        
        private string medicalField;
        
        private string returnErrorField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string Age {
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
        
        public string AgeTypeName {
            get {
                return this.ageTypeNameField;
            }
            set {
                this.ageTypeNameField = value;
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
        
        public bool Auditing {
            get {
                return this.auditingField;
            }
            set {
                this.auditingField = value;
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
        
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
            }
        }
        
        public string Birth {
            get {
                return this.birthField;
            }
            set {
                this.birthField = value;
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
        
        public string BloodType {
            get {
                return this.bloodTypeField;
            }
            set {
                this.bloodTypeField = value;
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
        
        public string HospitalId {
            get {
                return this.hospitalIdField;
            }
            set {
                this.hospitalIdField = value;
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
        
        public string Illness {
            get {
                return this.illnessField;
            }
            set {
                this.illnessField = value;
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
        
        public string InHospitalId {
            get {
                return this.inHospitalIdField;
            }
            set {
                this.inHospitalIdField = value;
            }
        }
        
        public string InHospitalName {
            get {
                return this.inHospitalNameField;
            }
            set {
                this.inHospitalNameField = value;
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
        
        public string LocalHospitalName {
            get {
                return this.localHospitalNameField;
            }
            set {
                this.localHospitalNameField = value;
            }
        }
        
        public bool IsSend {
            get {
                return this.isSendField;
            }
            set {
                this.isSendField = value;
            }
        }
        
        public int MatchCount {
            get {
                return this.matchCountField;
            }
            set {
                this.matchCountField = value;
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
        
        public string OfficeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
            }
        }
        
        public bool OrderState {
            get {
                return this.orderStateField;
            }
            set {
                this.orderStateField = value;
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
        
        public string Pregnant {
            get {
                return this.pregnantField;
            }
            set {
                this.pregnantField = value;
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
        
        public System.DateTime RequistionDate {
            get {
                return this.requistionDateField;
            }
            set {
                this.requistionDateField = value;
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
        
        public string SexName {
            get {
                return this.sexNameField;
            }
            set {
                this.sexNameField = value;
            }
        }
        
        public int TestCount {
            get {
                return this.testCountField;
            }
            set {
                this.testCountField = value;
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
        
        public bool IsUrgent {
            get {
                return this.isUrgentField;
            }
            set {
                this.isUrgentField = value;
            }
        }
        
        public bool NotGather {
            get {
                return this.notGatherField;
            }
            set {
                this.notGatherField = value;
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
        
        public string Natural {
            get {
                return this.naturalField;
            }
            set {
                this.naturalField = value;
            }
        }
        
        public string AcceptmanId {
            get {
                return this.acceptmanIdField;
            }
            set {
                this.acceptmanIdField = value;
            }
        }
        
        public string Acceptman {
            get {
                return this.acceptmanField;
            }
            set {
                this.acceptmanField = value;
            }
        }
        
        public bool IsOver {
            get {
                return this.isOverField;
            }
            set {
                this.isOverField = value;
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
        
        public string Icd10 {
            get {
                return this.icd10Field;
            }
            set {
                this.icd10Field = value;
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
        
        public string NationalityName {
            get {
                return this.nationalityNameField;
            }
            set {
                this.nationalityNameField = value;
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
        
        public string NationName {
            get {
                return this.nationNameField;
            }
            set {
                this.nationNameField = value;
            }
        }
        
        public string IdentityId {
            get {
                return this.identityIdField;
            }
            set {
                this.identityIdField = value;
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
        
        public string ApanageName {
            get {
                return this.apanageNameField;
            }
            set {
                this.apanageNameField = value;
            }
        }
        
        public bool Allow {
            get {
                return this.allowField;
            }
            set {
                this.allowField = value;
            }
        }
        
        public System.DateTime GatherDate {
            get {
                return this.gatherDateField;
            }
            set {
                this.gatherDateField = value;
            }
        }
        
        public string GatherMan {
            get {
                return this.gatherManField;
            }
            set {
                this.gatherManField = value;
            }
        }
        
        public System.DateTime AcceptDate {
            get {
                return this.acceptDateField;
            }
            set {
                this.acceptDateField = value;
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
        
        public string Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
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
        
        public decimal Hct {
            get {
                return this.hctField;
            }
            set {
                this.hctField = value;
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
        
        public string HbsagId {
            get {
                return this.hbsagIdField;
            }
            set {
                this.hbsagIdField = value;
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
        
        public bool NoResults {
            get {
                return this.noResultsField;
            }
            set {
                this.noResultsField = value;
            }
        }
        
        public bool NoGather {
            get {
                return this.noGatherField;
            }
            set {
                this.noGatherField = value;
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
        
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
            }
        }
        
        public string IsFill {
            get {
                return this.isFillField;
            }
            set {
                this.isFillField = value;
            }
        }
        
        public decimal Pt {
            get {
                return this.ptField;
            }
            set {
                this.ptField = value;
            }
        }
        
        public decimal Appt {
            get {
                return this.apptField;
            }
            set {
                this.apptField = value;
            }
        }
        
        public decimal Fid {
            get {
                return this.fidField;
            }
            set {
                this.fidField = value;
            }
        }
        
        public decimal Tt {
            get {
                return this.ttField;
            }
            set {
                this.ttField = value;
            }
        }
        
        public decimal Dd {
            get {
                return this.ddField;
            }
            set {
                this.ddField = value;
            }
        }
        
        public decimal Fdt {
            get {
                return this.fdtField;
            }
            set {
                this.fdtField = value;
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
        
        public string Phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        public string ApplyDRKeyCode {
            get {
                return this.applyDRKeyCodeField;
            }
            set {
                this.applyDRKeyCodeField = value;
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
        
        public string InhosId {
            get {
                return this.inhosIdField;
            }
            set {
                this.inhosIdField = value;
            }
        }
        
        public string Encyesis {
            get {
                return this.encyesisField;
            }
            set {
                this.encyesisField = value;
            }
        }
        
        public decimal INR {
            get {
                return this.iNRField;
            }
            set {
                this.iNRField = value;
            }
        }
        
        public string RhC {
            get {
                return this.rhCField;
            }
            set {
                this.rhCField = value;
            }
        }
        
        public string RhE {
            get {
                return this.rhEField;
            }
            set {
                this.rhEField = value;
            }
        }
        
        public string IsCharge {
            get {
                return this.isChargeField;
            }
            set {
                this.isChargeField = value;
            }
        }
        
        public string ChargePlace {
            get {
                return this.chargePlaceField;
            }
            set {
                this.chargePlaceField = value;
            }
        }
        
        public string SettleState {
            get {
                return this.settleStateField;
            }
            set {
                this.settleStateField = value;
            }
        }
        
        public string IsEmergency {
            get {
                return this.isEmergencyField;
            }
            set {
                this.isEmergencyField = value;
            }
        }
        
        public string ApprovalBarCode {
            get {
                return this.approvalBarCodeField;
            }
            set {
                this.approvalBarCodeField = value;
            }
        }
        
        public string MutualFundId {
            get {
                return this.mutualFundIdField;
            }
            set {
                this.mutualFundIdField = value;
            }
        }
        
        public string HospitalCode {
            get {
                return this.hospitalCodeField;
            }
            set {
                this.hospitalCodeField = value;
            }
        }
        
        public string Iftrans {
            get {
                return this.iftransField;
            }
            set {
                this.iftransField = value;
            }
        }
        
        public string ReplaceLiquid {
            get {
                return this.replaceLiquidField;
            }
            set {
                this.replaceLiquidField = value;
            }
        }
        
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        public bool IsTest {
            get {
                return this.isTestField;
            }
            set {
                this.isTestField = value;
            }
        }
        
        public bool IsMatch {
            get {
                return this.isMatchField;
            }
            set {
                this.isMatchField = value;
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
        
        public System.DateTime Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public string PatientMs {
            get {
                return this.patientMsField;
            }
            set {
                this.patientMsField = value;
            }
        }
        
        public string Director {
            get {
                return this.directorField;
            }
            set {
                this.directorField = value;
            }
        }
        
        public string Medical {
            get {
                return this.medicalField;
            }
            set {
                this.medicalField = value;
            }
        }
        
        public string ReturnError {
            get {
                return this.returnErrorField;
            }
            set {
                this.returnErrorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://lab-service.example/")]
    public partial class TestInfo {
        
        private string idField;
        
        private string albumenIdField;
        
        private string indalbumeniField;
        
        private string antibody1IdField;
        
        private string antibody2IdField;
        
        private string antibody3IdField;
        
        private string antithesesIdField;
        
        private string billIdField;
        
        private string bloodrhField;
        
        private string caseIdField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private string hospitalIdField;
        
        private string minusField;
        
        private string mprojectIdField;
        
        private string operatorIdField;
        
        private string positiveField;
        
        private bool remarkStateField;
        
        private System.DateTime testDateField;
        
        private string testManIdField;
        
        private string retestManField;
        
        private string hospitalNameField;
        
        private string mprojectNameField;
        
        private string antithesesNameField;
        
        private string testManNameField;
        
        private string operatorNameField;
        
        private string plateletIdField;
        
        private string plateletNameField;
        
        private string antibodyIdField;
        
        private string antibodyNameField;
        
        private string otherTestField;
        
        private bool ifChargeField;
        
        private string rhCField;
        
        private string rhEField;
        
        private string retesterIdField;
        
        private string retesterNameField;
        
        private string mprojectCodeField;
        
        private string testManCodeField;
        
        private string remarkField;
        
        private ChargeInfo[] chargeInfoField;
        
        private ClinicalBillInfo clinicalBillInfoField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string AlbumenId {
            get {
                return this.albumenIdField;
            }
            set {
                this.albumenIdField = value;
            }
        }
        
        public string Indalbumeni {
            get {
                return this.indalbumeniField;
            }
            set {
                this.indalbumeniField = value;
            }
        }
        
        public string Antibody1Id {
            get {
                return this.antibody1IdField;
            }
            set {
                this.antibody1IdField = value;
            }
        }
        
        public string Antibody2Id {
            get {
                return this.antibody2IdField;
            }
            set {
                this.antibody2IdField = value;
            }
        }
        
        public string Antibody3Id {
            get {
                return this.antibody3IdField;
            }
            set {
                this.antibody3IdField = value;
            }
        }
        
        public string AntithesesId {
            get {
                return this.antithesesIdField;
            }
            set {
                this.antithesesIdField = value;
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
        
        public string Bloodrh {
            get {
                return this.bloodrhField;
            }
            set {
                this.bloodrhField = value;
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
        
        public string Minus {
            get {
                return this.minusField;
            }
            set {
                this.minusField = value;
            }
        }
        
        public string MprojectId {
            get {
                return this.mprojectIdField;
            }
            set {
                this.mprojectIdField = value;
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
        
        public string Positive {
            get {
                return this.positiveField;
            }
            set {
                this.positiveField = value;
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
        
        public System.DateTime TestDate {
            get {
                return this.testDateField;
            }
            set {
                this.testDateField = value;
            }
        }
        
        public string TestManId {
            get {
                return this.testManIdField;
            }
            set {
                this.testManIdField = value;
            }
        }
        
        public string RetestMan {
            get {
                return this.retestManField;
            }
            set {
                this.retestManField = value;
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
        
        public string MprojectName {
            get {
                return this.mprojectNameField;
            }
            set {
                this.mprojectNameField = value;
            }
        }
        
        public string AntithesesName {
            get {
                return this.antithesesNameField;
            }
            set {
                this.antithesesNameField = value;
            }
        }
        
        public string TestManName {
            get {
                return this.testManNameField;
            }
            set {
                this.testManNameField = value;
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
        
        public string PlateletId {
            get {
                return this.plateletIdField;
            }
            set {
                this.plateletIdField = value;
            }
        }
        
        public string PlateletName {
            get {
                return this.plateletNameField;
            }
            set {
                this.plateletNameField = value;
            }
        }
        
        public string AntibodyId {
            get {
                return this.antibodyIdField;
            }
            set {
                this.antibodyIdField = value;
            }
        }
        
        public string AntibodyName {
            get {
                return this.antibodyNameField;
            }
            set {
                this.antibodyNameField = value;
            }
        }
        
        public string OtherTest {
            get {
                return this.otherTestField;
            }
            set {
                this.otherTestField = value;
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
        
        public string RhC {
            get {
                return this.rhCField;
            }
            set {
                this.rhCField = value;
            }
        }
        
        public string RhE {
            get {
                return this.rhEField;
            }
            set {
                this.rhEField = value;
            }
        }
        
        public string RetesterId {
            get {
                return this.retesterIdField;
            }
            set {
                this.retesterIdField = value;
            }
        }
        
        public string RetesterName {
            get {
                return this.retesterNameField;
            }
            set {
                this.retesterNameField = value;
            }
        }
        
        public string MprojectCode {
            get {
                return this.mprojectCodeField;
            }
            set {
                this.mprojectCodeField = value;
            }
        }
        
        public string TestManCode {
            get {
                return this.testManCodeField;
            }
            set {
                this.testManCodeField = value;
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
        
        public ChargeInfo[] ChargeInfo {
            get {
                return this.chargeInfoField;
            }
            set {
                this.chargeInfoField = value;
            }
        }
        
        public ClinicalBillInfo ClinicalBillInfo {
            get {
                return this.clinicalBillInfoField;
            }
            set {
                this.clinicalBillInfoField = value;
            }
        }
    }
}
