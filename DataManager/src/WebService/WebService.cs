#pragma warning disable 1591

namespace DataManager.WebService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicApplyBillInfo))]
    public class ClinicApplyBaseBillInfo {
        
        private string idField;
        
        private string hospitalIdField;
        
        private string billIdField;
        
        private string useTypeIdField;
        
        private string useTypeCodeField;
        
        private string useTypeNameField;
        
        private string caseIdField;
        
        private string nameField;
        
        private System.DateTime transDateField;
        
        private System.DateTime requistionDateField;
        
        private string officeIdField;
        
        private bool isUrgentField;
        
        private string isCaseIdField;
        
        private string isFillField;
        
        private bool isOverField;
        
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
        
        public string BillId {
            get {
                return this.billIdField;
            }
            set {
                this.billIdField = value;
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
        
        public string UseTypeCode {
            get {
                return this.useTypeCodeField;
            }
            set {
                this.useTypeCodeField = value;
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
        
        public string CaseId {
            get {
                return this.caseIdField;
            }
            set {
                this.caseIdField = value;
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
        
        public string OfficeId {
            get {
                return this.officeIdField;
            }
            set {
                this.officeIdField = value;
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
        
        public string IsCaseId {
            get {
                return this.isCaseIdField;
            }
            set {
                this.isCaseIdField = value;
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
        
        public bool IsOver {
            get {
                return this.isOverField;
            }
            set {
                this.isOverField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class ClinicApplyBillInfo : ClinicApplyBaseBillInfo {
        
        private System.DateTime acceptDateField;
        
        private int ageField;
        
        private string ageTypeIdField;
        
        private string ahbsIdField;
        
        private string aimField;
        
        private bool allowField;
        
        private decimal altField;
        
        private string apanageIdField;
        
        private string applyDoctorField;
        
        private string auditDoctorField;
        
        private bool auditingField;
        
        private string bedAreaIdField;
        
        private string bedNumberField;
        
        private int birthField;
        
        private System.DateTime birthdayField;
        
        private string bloodRhField;
        
        private string bloodTypeField;
        
        private string computerField;
        
        private System.DateTime createDateField;
        
        private bool flagField;
        
        private System.DateTime gatherDateField;
        
        private string gatherManField;
        
        private string hbcIdField;
        
        private string hbeIdField;
        
        private string hbeayIdField;
        
        private string hbsagIdField;
        
        private decimal hctField;
        
        private string hcvIdField;
        
        private decimal hgbField;
        
        private string historyIdField;
        
        private string hivIdField;
        
        private string identityIdField;
        
        private string idCardField;
        
        private string illnessIdField;
        
        private string illnessField;
        
        private string inHospitalIdField;
        
        private bool isSendField;
        
        private string localHospitalIdField;
        
        private int matchCountField;
        
        private string nationIdField;
        
        private string nationalityIdField;
        
        private bool noResultsField;
        
        private string operatorIdField;
        
        private bool orderStateField;
        
        private string otherField;
        
        private decimal pltField;
        
        private int pregnantField;
        
        private decimal rbcField;
        
        private string reasonIdField;
        
        private bool remarkStateField;
        
        private string senderField;
        
        private string sexIdField;
        
        private string sypIdField;
        
        private int testCountField;
        
        private System.DateTime testDateField;
        
        private bool notGatherField;
        
        private string naturalField;
        
        private string acceptmanIdField;
        
        private bool noGatherField;
        
        private bool isIrradiationField;
        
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
        
        private string officeNameField;
        
        private string illnessNameField;
        
        private string directorField;
        
        private string medicalField;
        
        private string inhosIdField;
        
        private string orderNumberField;
        
        private string encyesisField;
        
        private decimal iNRField;
        
        private string hISIdField;
        
        private string rhCField;
        
        private string rhEField;
        
        private string isChargeField;
        
        private string chargePlaceField;
        
        private string settleStateField;
        
        private string isEmergencyField;
        
        private string approvalBarCodeField;
        
        private string mutualFundIdField;
        
        private string iftransField;
        
        private string replaceLiquidField;
        
        private string reasonField;
        
        private bool chargeIsSendField;
        
        private bool refundIsSendField;
        
        private string payBarCodeField;
        
        private decimal transAmountField;
        
        private string cardNoField;
        
        private System.DateTime happenTimeField;
        
        private string referNoField;
        
        private string rspCodeField;
        
        private string rspMessageField;
        
        private string backFlagField;
        
        private string bankNameField;
        
        private string refundIdField;
        
        private string refundTypeField;
        
        private string refundPlaceField;
        
        private string remarkField;
        
        private bool isTestField;
        
        private bool isMatchField;
        
        private string icd10Field;
        
        private string iCD10Field;
        
        private string patientMsField;
        
        private string officeCodeField;
        
        private string bedAreaNameField;
        
        private string stateField;
        
        public System.DateTime AcceptDate {
            get {
                return this.acceptDateField;
            }
            set {
                this.acceptDateField = value;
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
        
        public string AhbsId {
            get {
                return this.ahbsIdField;
            }
            set {
                this.ahbsIdField = value;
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
        
        public bool Allow {
            get {
                return this.allowField;
            }
            set {
                this.allowField = value;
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
        
        public string ApanageId {
            get {
                return this.apanageIdField;
            }
            set {
                this.apanageIdField = value;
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
        
        public string BedAreaId {
            get {
                return this.bedAreaIdField;
            }
            set {
                this.bedAreaIdField = value;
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
        
        public int Birth {
            get {
                return this.birthField;
            }
            set {
                this.birthField = value;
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
        
        public bool Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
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
        
        public string HbcId {
            get {
                return this.hbcIdField;
            }
            set {
                this.hbcIdField = value;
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
        
        public string HbeayId {
            get {
                return this.hbeayIdField;
            }
            set {
                this.hbeayIdField = value;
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
        
        public decimal Hct {
            get {
                return this.hctField;
            }
            set {
                this.hctField = value;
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
        
        public decimal Hgb {
            get {
                return this.hgbField;
            }
            set {
                this.hgbField = value;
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
        
        public string HivId {
            get {
                return this.hivIdField;
            }
            set {
                this.hivIdField = value;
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
        
        public string InHospitalId {
            get {
                return this.inHospitalIdField;
            }
            set {
                this.inHospitalIdField = value;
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
        
        public string LocalHospitalId {
            get {
                return this.localHospitalIdField;
            }
            set {
                this.localHospitalIdField = value;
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
        
        public string NationId {
            get {
                return this.nationIdField;
            }
            set {
                this.nationIdField = value;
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
        
        public bool NoResults {
            get {
                return this.noResultsField;
            }
            set {
                this.noResultsField = value;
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
        
        public decimal Plt {
            get {
                return this.pltField;
            }
            set {
                this.pltField = value;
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
        
        public decimal Rbc {
            get {
                return this.rbcField;
            }
            set {
                this.rbcField = value;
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
        
        public bool RemarkState {
            get {
                return this.remarkStateField;
            }
            set {
                this.remarkStateField = value;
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
        
        public string SexId {
            get {
                return this.sexIdField;
            }
            set {
                this.sexIdField = value;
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
        
        public int TestCount {
            get {
                return this.testCountField;
            }
            set {
                this.testCountField = value;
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
        
        public bool NotGather {
            get {
                return this.notGatherField;
            }
            set {
                this.notGatherField = value;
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
        
        public bool NoGather {
            get {
                return this.noGatherField;
            }
            set {
                this.noGatherField = value;
            }
        }
        
        public bool IsIrradiation {
            get {
                return this.isIrradiationField;
            }
            set {
                this.isIrradiationField = value;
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
        
        public string OfficeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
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
        
        public string InhosId {
            get {
                return this.inhosIdField;
            }
            set {
                this.inhosIdField = value;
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
        
        public string HISId {
            get {
                return this.hISIdField;
            }
            set {
                this.hISIdField = value;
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
        
        public bool ChargeIsSend {
            get {
                return this.chargeIsSendField;
            }
            set {
                this.chargeIsSendField = value;
            }
        }
        
        public bool RefundIsSend {
            get {
                return this.refundIsSendField;
            }
            set {
                this.refundIsSendField = value;
            }
        }
        
        public string PayBarCode {
            get {
                return this.payBarCodeField;
            }
            set {
                this.payBarCodeField = value;
            }
        }
        
        public decimal TransAmount {
            get {
                return this.transAmountField;
            }
            set {
                this.transAmountField = value;
            }
        }
        
        public string CardNo {
            get {
                return this.cardNoField;
            }
            set {
                this.cardNoField = value;
            }
        }
        
        public System.DateTime HappenTime {
            get {
                return this.happenTimeField;
            }
            set {
                this.happenTimeField = value;
            }
        }
        
        public string ReferNo {
            get {
                return this.referNoField;
            }
            set {
                this.referNoField = value;
            }
        }
        
        public string RspCode {
            get {
                return this.rspCodeField;
            }
            set {
                this.rspCodeField = value;
            }
        }
        
        public string RspMessage {
            get {
                return this.rspMessageField;
            }
            set {
                this.rspMessageField = value;
            }
        }
        
        public string BackFlag {
            get {
                return this.backFlagField;
            }
            set {
                this.backFlagField = value;
            }
        }
        
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        public string RefundId {
            get {
                return this.refundIdField;
            }
            set {
                this.refundIdField = value;
            }
        }
        
        public string RefundType {
            get {
                return this.refundTypeField;
            }
            set {
                this.refundTypeField = value;
            }
        }
        
        public string RefundPlace {
            get {
                return this.refundPlaceField;
            }
            set {
                this.refundPlaceField = value;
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
        
        public string Icd10 {
            get {
                return this.icd10Field;
            }
            set {
                this.icd10Field = value;
            }
        }
        
        public string ICD10 {
            get {
                return this.iCD10Field;
            }
            set {
                this.iCD10Field = value;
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
        
        public string OfficeCode {
            get {
                return this.officeCodeField;
            }
            set {
                this.officeCodeField = value;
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
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class ClinicApplyClex {
        
        private ClinicApplyBillInfo applyInfoField;
        
        private ClinicApplyProduct[] applyProductsField;
        
        public ClinicApplyBillInfo ApplyInfo {
            get {
                return this.applyInfoField;
            }
            set {
                this.applyInfoField = value;
            }
        }
        
        public ClinicApplyProduct[] ApplyProducts {
            get {
                return this.applyProductsField;
            }
            set {
                this.applyProductsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class BloodSentInfo {
        
        private string donCodeField;
        
        private string proCodeField;
        
        private string productNameField;
        
        private string productUnitField;
        
        private string bloodTypeField;
        
        private decimal amountField;
        
        private System.DateTime expireDateField;
        
        private string matchResultField;
        
        private string matchPersonField;
        
        private System.DateTime matchDateField;
        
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
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string ProductUnit {
            get {
                return this.productUnitField;
            }
            set {
                this.productUnitField = value;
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
        
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public System.DateTime ExpireDate {
            get {
                return this.expireDateField;
            }
            set {
                this.expireDateField = value;
            }
        }
        
        public string MatchResult {
            get {
                return this.matchResultField;
            }
            set {
                this.matchResultField = value;
            }
        }
        
        public string MatchPerson {
            get {
                return this.matchPersonField;
            }
            set {
                this.matchPersonField = value;
            }
        }

        public System.DateTime MatchDate {
            get {
                return this.matchDateField;
            }
            set {
                this.matchDateField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class CureInfo {
        
        private string idField;
        
        private string hospitalIdField;
        
        private string caseIdField;
        
        private string ageField;
        
        private string ageTypeIdField;
        
        private string officeIdField;
        
        private string bedAreaIdField;
        
        private string bedNumberField;
        
        private string pregnantField;
        
        private string birthField;
        
        private string historyIdField;
        
        private string illnessIdField;
        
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
        
        public string OfficeId {
            get {
                return this.officeIdField;
            }
            set {
                this.officeIdField = value;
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
        
        public string BedNumber {
            get {
                return this.bedNumberField;
            }
            set {
                this.bedNumberField = value;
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
        
        public string Birth {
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class PatientInfo {
        
        private string idField;
        
        private string hospitalIdField;
        
        private string caseIdField;
        
        private string nameField;
        
        private string sexIdField;
        
        private string nationalityIdField;
        
        private string nationIdField;
        
        private string birthdayField;
        
        private string idCardField;
        
        private string apanageIdField;
        
        private string bloodTypeField;
        
        private string bloodRhField;
        
        private bool flagField;
        
        private string otherField;
        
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
        
        public string Birthday {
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
        
        public bool Flag {
            get {
                return this.flagField;
            }
            set {
                this.flagField = value;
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
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class RejectListinfo {
        
        private string bloodIdField;
        
        private string donIdField;
        
        private string proIdField;
        
        private decimal amountField;
        
        private string ifPartField;
        
        private string idField;
        
        public string BloodId {
            get {
                return this.bloodIdField;
            }
            set {
                this.bloodIdField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class Rejectinfo {
        
        private string hISRejectIdField;
        
        private string hospitalIdField;
        
        private string rejectorIdField;
        
        private string auditorIdField;
        
        private string reasonIdField;
        
        private string reasonNameField;
        
        private System.DateTime rejectDateField;
        
        private bool isDeleteField;
        
        public string HISRejectId {
            get {
                return this.hISRejectIdField;
            }
            set {
                this.hISRejectIdField = value;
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
        
        public string RejectorId {
            get {
                return this.rejectorIdField;
            }
            set {
                this.rejectorIdField = value;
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
        
        public string ReasonId {
            get {
                return this.reasonIdField;
            }
            set {
                this.reasonIdField = value;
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
        
        public System.DateTime RejectDate {
            get {
                return this.rejectDateField;
            }
            set {
                this.rejectDateField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1026")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.syralia.com.cn/")]
    public class Rejectclex {
        
        private Rejectinfo rejectinfoField;
        
        private RejectListinfo[] rejectListinfosField;
        
        public Rejectinfo Rejectinfo {
            get {
                return this.rejectinfoField;
            }
            set {
                this.rejectinfoField = value;
            }
        }
        
        public RejectListinfo[] RejectListinfos {
            get {
                return this.rejectListinfosField;
            }
            set {
                this.rejectListinfosField = value;
            }
        }
    }
}

#pragma warning restore 1591
