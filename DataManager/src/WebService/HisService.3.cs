namespace DataManager.WebService {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;


    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private SelectIllnessInfoCompletedEventHandler bg;
        
        private SelectUseTypeInfoCompletedEventHandler bh;
        
        private GetApplyBillInfoCompletedEventHandler bi;
        
        private SyncOfficeInfoCompletedEventHandler bj;
        
        private SyncIllnessInfoCompletedEventHandler bk;
        
        private SaveClinicApplyInfoCompletedEventHandler bl;
        
        private SyncApplyStateCompletedEventHandler bm;
        
        private SaveClinicApplyInfosCompletedEventHandler bn;
        
        private SelectHISApplyIdCompletedEventHandler bo;
        
        private SyncHISOrderInfoCompletedEventHandler bp;
        
        private SyncHISRestoreInfoCompletedEventHandler bq;
        
        private SyncHISConfirmOrderCompletedEventHandler br;
        
        private SyncBSBloodSendInfoCompletedEventHandler bs;
        
        private SyncHISBloodSendInfoCompletedEventHandler bt;
        
        private SyncHISBloodBackInfoCompletedEventHandler bu;
        
        private SyncHISBloodRejectInfoCompletedEventHandler bv;
        
        private SyncHISReactionInfoCompletedEventHandler bw;
        
        private SyncBSBloodBackInfoCompletedEventHandler bx;
        
        private SyncHISLateCheckInfoCompletedEventHandler bz;
        
        private SyncBloodStorageListsCompletedEventHandler ca;
        
        private SyncRemoveBloodInfosCompletedEventHandler cb;
        
        private SyncRollbackRemoveInfoCompletedEventHandler cc;
        
        public event SelectIllnessInfoCompletedEventHandler SelectIllnessInfoCompleted {
            add { this.bg += value; }
            remove { this.bg -= value; }
        }
        
        public event SelectUseTypeInfoCompletedEventHandler SelectUseTypeInfoCompleted {
            add { this.bh += value; }
            remove { this.bh -= value; }
        }

        public event GetApplyBillInfoCompletedEventHandler GetApplyBillInfoCompleted {
            add { this.bi += value; }
            remove { this.bi -= value; }
        }

        public event SyncOfficeInfoCompletedEventHandler SyncOfficeInfoCompleted {
            add { this.bj += value; }
            remove { this.bj -= value; }
        }

        public event SyncIllnessInfoCompletedEventHandler SyncIllnessInfoCompleted {
            add { this.bk += value; }
            remove { this.bk -= value; }
        }

        public event SaveClinicApplyInfoCompletedEventHandler SaveClinicApplyInfoCompleted {
            add { this.bl += value; }
            remove { this.bl -= value; }
        }
        
        public event SyncApplyStateCompletedEventHandler SyncApplyStateCompleted {
            add { this.bm += value; }
            remove { this.bm -= value; }
        }

        public event SaveClinicApplyInfosCompletedEventHandler SaveClinicApplyInfosCompleted {
            add { this.bn += value; }
            remove { this.bn -= value; }
        }

        public event SelectHISApplyIdCompletedEventHandler SelectHISApplyIdCompleted {
            add { this.bo += value; }
            remove { this.bo -= value; }
        }
        
        public event SyncHISOrderInfoCompletedEventHandler SyncHISOrderInfoCompleted {
            add { this.bp += value; }
            remove { this.bp -= value; }
        }

        public event SyncHISRestoreInfoCompletedEventHandler SyncHISRestoreInfoCompleted {
            add { this.bq += value; }
            remove { this.bq -= value; }
        }

        public event SyncHISConfirmOrderCompletedEventHandler SyncHISConfirmOrderCompleted {
            add { this.br += value; }
            remove { this.br -= value; }
        }

        public event SyncBSBloodSendInfoCompletedEventHandler SyncBSBloodSendInfoCompleted {
            add { this.bs += value; }
            remove { this.bs -= value; }
        }
        
        public event SyncHISBloodSendInfoCompletedEventHandler SyncHISBloodSendInfoCompleted {
            add { this.bt += value; }
            remove { this.bt -= value; }
        }
        
        public event SyncHISBloodBackInfoCompletedEventHandler SyncHISBloodBackInfoCompleted {
            add { this.bu += value; }
            remove { this.bu -= value; }
        }

        public event SyncHISBloodRejectInfoCompletedEventHandler SyncHISBloodRejectInfoCompleted {
            add { this.bv += value; }
            remove { this.bv -= value; }
        }

        public event SyncHISReactionInfoCompletedEventHandler SyncHISReactionInfoCompleted {
            add { this.bw += value; }
            remove { this.bw -= value; }
        }
        
        public event SyncBSBloodBackInfoCompletedEventHandler SyncBSBloodBackInfoCompleted {
            add { this.bx += value; }
            remove { this.bx -= value; }
        }
        
        public event SyncHISLateCheckInfoCompletedEventHandler SyncHISLateCheckInfoCompleted {
            add { this.bz += value; }
            remove { this.bz -= value; }
        }

        public event SyncBloodStorageListsCompletedEventHandler SyncBloodStorageListsCompleted {
            add { this.ca += value; }
            remove { this.ca -= value; }
        }
        
        public event SyncRemoveBloodInfosCompletedEventHandler SyncRemoveBloodInfosCompleted {
            add { this.cb += value; }
            remove { this.cb -= value; }
        }
        
        public event SyncRollbackRemoveInfoCompletedEventHandler SyncRollbackRemoveInfoCompleted {
            add { this.cc += value; }
            remove { this.cc -= value; }
        }

        /// <summary>
        /// Document/literal wrapped: each parameter is written as a child element named after the
        /// parameter, so renaming or reordering parameters changes the message the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SyncInsertRemoveOut", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SyncInsertRemoveOut(string userName, string userPwd, SendToHospitalInfo sendToHospitalInfo, AllowRemoveBloodInfo[] allowRemoveBloodInfo) {
            // Invoke looks up this method's SOAP settings by the name string, so it must match the
            // method name exactly, and the array must follow the parameter order. A SOAP fault is
            // thrown here as an exception, not returned as a string.
            object[] results = this.Invoke("SyncInsertRemoveOut", new object[] {
                        userName,
                        userPwd,
                        sendToHospitalInfo,
                        allowRemoveBloodInfo});
            // The wrapped response carries a single return value, so it sits in the first slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state; the result is delivered only through the completion callback.
        /// </summary>
        public void SyncInsertRemoveOutAsync(string userName, string userPwd, SendToHospitalInfo sendToHospitalInfo, AllowRemoveBloodInfo[] allowRemoveBloodInfo) {
            this.SyncInsertRemoveOutAsync(userName, userPwd, sendToHospitalInfo, allowRemoveBloodInfo, null);
        }
        
        public void SyncInsertRemoveOutAsync(string userName, string userPwd, SendToHospitalInfo sendToHospitalInfo, AllowRemoveBloodInfo[] allowRemoveBloodInfo, object userState) {
            // The callback delegate is built on the first asynchronous call and reused by every
            // later one.
            if ((this.SyncInsertRemoveOutOperationCompleted == null)) {
                this.SyncInsertRemoveOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncInsertRemoveOutOperationCompleted);
            }
            // Returns at once. Completion is posted through the SynchronizationContext captured
            // when the call starts, so in Windows Forms a call made on the UI thread finishes on
            // that thread.
            this.InvokeAsync("SyncInsertRemoveOut", new object[] {
                        userName,
                        userPwd,
                        sendToHospitalInfo,
                        allowRemoveBloodInfo}, this.SyncInsertRemoveOutOperationCompleted, userState);
        }
        
        private void OnSyncInsertRemoveOutOperationCompleted(object arg) {
            // When this check fails, the result and any Error are dropped silently; asynchronous
            // failures are never thrown to the caller.
            if ((this.SyncInsertRemoveOutCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for every completion routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed on unchanged, so a handler must check
                // Error before reading the result.
                this.SyncInsertRemoveOutCompleted(this, new SyncInsertRemoveOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SyncRollbackRemoveOut", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SyncRollbackRemoveOut(string userName, string userPwd, BloodSendRollbackInfo rollbackInfo, RemoveBloodInfo[] removeBloodInfo) {
            // As with the insert call, the name string and array order must match this method
            // exactly.
            object[] results = this.Invoke("SyncRollbackRemoveOut", new object[] {
                        userName,
                        userPwd,
                        rollbackInfo,
                        removeBloodInfo});
            return ((string)(results[0]));
        }
        
        public void SyncRollbackRemoveOutAsync(string userName, string userPwd, BloodSendRollbackInfo rollbackInfo, RemoveBloodInfo[] removeBloodInfo) {
            this.SyncRollbackRemoveOutAsync(userName, userPwd, rollbackInfo, removeBloodInfo, null);
        }
        
        public void SyncRollbackRemoveOutAsync(string userName, string userPwd, BloodSendRollbackInfo rollbackInfo, RemoveBloodInfo[] removeBloodInfo, object userState) {
            // Built once and reused, like the insert callback.
            if ((this.SyncRollbackRemoveOutOperationCompleted == null)) {
                this.SyncRollbackRemoveOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncRollbackRemoveOutOperationCompleted);
            }
            // Completion is posted through the SynchronizationContext captured when this call
            // starts.
            this.InvokeAsync("SyncRollbackRemoveOut", new object[] {
                        userName,
                        userPwd,
                        rollbackInfo,
                        removeBloodInfo}, this.SyncRollbackRemoveOutOperationCompleted, userState);
        }
        
    }
}
