#pragma warning disable 1591

namespace DataManager.WebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TranReactionMoreInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClinicApplyBaseBillInfo))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HisServiceSoap", Namespace="http://www.syralia.com.cn/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BloodBaseInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DictionaryInfo))]
    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SyncInsertRemoveOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncRollbackRemoveOutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBloodCheckInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISBloodPartSendInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISBloodPartBackInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISBloodPartRejectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncPatientInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncCureInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectBloodSendInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectChargeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChargeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectAllChargeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModiChargeTransOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectBloodOrderInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EntryBloodInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectEntryBloodInfoOperationCompleted;

        private System.Threading.SendOrPostCallback BldSedBloodANDEntryInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBloodInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBloodInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendBloodInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSendSingleBloodInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InPatientInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InCureInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InSecondPatientInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InSecondCureInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplyBillOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTestInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatchAnnulInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendToClinicalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendBackInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRejectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRollbackApplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBloodRollBackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSendToHospitalInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBloodSendRollbackInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTranReactionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectNationalityInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectNationInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectProductInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectProductNameInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectOfficeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectBedAreaInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectIllnessInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectUseTypeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplyBillInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncOfficeInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncIllnessInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClinicApplyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncApplyStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveClinicApplyInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SelectHISApplyIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISOrderInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISRestoreInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISConfirmOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncBSBloodSendInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISBloodSendInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISBloodBackInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISBloodRejectInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISReactionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncBSBloodBackInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncHISLateCheckInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncBloodStorageListsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncRemoveBloodInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncRollbackRemoveInfoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public HisService() {
            this.Url = global::DataManager.Properties.Settings.Default.DataManager_WebService_HisService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
        
        /// <remarks/>
        public event SyncInsertRemoveOutCompletedEventHandler SyncInsertRemoveOutCompleted;
        
        /// <remarks/>
        public event SyncRollbackRemoveOutCompletedEventHandler SyncRollbackRemoveOutCompleted;
        
        /// <remarks/>
        public event GetBloodCheckInfoCompletedEventHandler GetBloodCheckInfoCompleted;
        
        /// <remarks/>
        public event BalanceCompletedEventHandler BalanceCompleted;
        
        /// <remarks/>
        public event SyncHISBloodPartSendInfoCompletedEventHandler SyncHISBloodPartSendInfoCompleted;
        
        /// <remarks/>
        public event SyncHISBloodPartBackInfoCompletedEventHandler SyncHISBloodPartBackInfoCompleted;
        
        /// <remarks/>
        public event SyncHISBloodPartRejectInfoCompletedEventHandler SyncHISBloodPartRejectInfoCompleted;
        
        /// <remarks/>
        public event SyncPatientInfoCompletedEventHandler SyncPatientInfoCompleted;
        
        /// <remarks/>
        public event SyncCureInfoCompletedEventHandler SyncCureInfoCompleted;
        
        /// <remarks/>
        public event SelectBloodSendInfoCompletedEventHandler SelectBloodSendInfoCompleted;
        
        /// <remarks/>
        public event SelectChargeInfoCompletedEventHandler SelectChargeInfoCompleted;
        
        /// <remarks/>
        public event QueryChargeInfoCompletedEventHandler QueryChargeInfoCompleted;
        
        /// <remarks/>
        public event SelectAllChargeCompletedEventHandler SelectAllChargeCompleted;
        
        /// <remarks/>
        public event ModiChargeTransCompletedEventHandler ModiChargeTransCompleted;
        
        /// <remarks/>
        public event SelectBloodOrderInfoCompletedEventHandler SelectBloodOrderInfoCompleted;
        
        /// <remarks/>
        public event EntryBloodInfoCompletedEventHandler EntryBloodInfoCompleted;
        
        /// <remarks/>
        public event SelectEntryBloodInfoCompletedEventHandler SelectEntryBloodInfoCompleted;
    }
}

#pragma warning restore 1591
