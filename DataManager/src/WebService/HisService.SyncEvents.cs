/*
 * A client-side SOAP proxy: private delegate fields back public completion events, and two remote
 * operations are offered both as blocking calls and as event-based asynchronous calls. A blocking
 * call passes the user name, password and payload to Invoke in a fixed order and casts the first
 * result to a string. An asynchronous call first creates its SendOrPostCallback if none exists,
 * reuses it afterwards, and passes it to InvokeAsync with an optional userState. When the call
 * ends, that callback wraps the InvokeCompletedEventArgs in a typed completion event. Each event's
 * add and remove accessors read and write only their own backing field.
 */
namespace DataManager.WebService {
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;


    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each of these fields holds the combined handler list for one completion event and stays
        /// null until the first handler is added through the matching event accessor.
        /// </summary>
        private SelectIllnessInfoCompletedEventHandler selectIllnessInfoCompleted;
        
        private SelectUseTypeInfoCompletedEventHandler selectUseTypeInfoCompleted;
        
        private GetApplyBillInfoCompletedEventHandler getApplyBillInfoCompleted;
        
        private SyncOfficeInfoCompletedEventHandler syncOfficeInfoCompleted;
        
        private SyncIllnessInfoCompletedEventHandler syncIllnessInfoCompleted;
        
        private SaveClinicApplyInfoCompletedEventHandler saveClinicApplyInfoCompleted;
        
        private SyncApplyStateCompletedEventHandler syncApplyStateCompleted;
        
        private SaveClinicApplyInfosCompletedEventHandler saveClinicApplyInfosCompleted;
        
        private SelectHISApplyIdCompletedEventHandler selectHISApplyIdCompleted;
        
        private SyncHISOrderInfoCompletedEventHandler syncHISOrderInfoCompleted;
        
        private SyncHISRestoreInfoCompletedEventHandler syncHISRestoreInfoCompleted;
        
        private SyncHISConfirmOrderCompletedEventHandler syncHISConfirmOrderCompleted;
        
        private SyncBSBloodSendInfoCompletedEventHandler syncBSBloodSendInfoCompleted;
        
        private SyncHISBloodSendInfoCompletedEventHandler syncHISBloodSendInfoCompleted;
        
        private SyncHISBloodBackInfoCompletedEventHandler syncHISBloodBackInfoCompleted;
        
        private SyncHISBloodRejectInfoCompletedEventHandler syncHISBloodRejectInfoCompleted;
        
        private SyncHISReactionInfoCompletedEventHandler syncHISReactionInfoCompleted;
        
        private SyncBSBloodBackInfoCompletedEventHandler syncBSBloodBackInfoCompleted;
        
        private SyncHISLateCheckInfoCompletedEventHandler syncHISLateCheckInfoCompleted;
        
        private SyncBloodStorageListsCompletedEventHandler syncBloodStorageListsCompleted;
        
        private SyncRemoveBloodInfosCompletedEventHandler syncRemoveBloodInfosCompleted;
        
        private SyncRollbackRemoveInfoCompletedEventHandler syncRollbackRemoveInfoCompleted;
        
        /// <summary>
        /// The custom accessors combine handlers into the backing field with += and take them out
        /// with -=. Removing a handler that was never added leaves the list unchanged, and removing
        /// the last one sets the field back to null.
        /// </summary>
        public event SelectIllnessInfoCompletedEventHandler SelectIllnessInfoCompleted {
            add { this.selectIllnessInfoCompleted += value; }
            remove { this.selectIllnessInfoCompleted -= value; }
        }
        
        public event SelectUseTypeInfoCompletedEventHandler SelectUseTypeInfoCompleted {
            add { this.selectUseTypeInfoCompleted += value; }
            remove { this.selectUseTypeInfoCompleted -= value; }
        }

        public event GetApplyBillInfoCompletedEventHandler GetApplyBillInfoCompleted {
            add { this.getApplyBillInfoCompleted += value; }
            remove { this.getApplyBillInfoCompleted -= value; }
        }

        public event SyncOfficeInfoCompletedEventHandler SyncOfficeInfoCompleted {
            add { this.syncOfficeInfoCompleted += value; }
            remove { this.syncOfficeInfoCompleted -= value; }
        }

        public event SyncIllnessInfoCompletedEventHandler SyncIllnessInfoCompleted {
            add { this.syncIllnessInfoCompleted += value; }
            remove { this.syncIllnessInfoCompleted -= value; }
        }

        public event SaveClinicApplyInfoCompletedEventHandler SaveClinicApplyInfoCompleted {
            add { this.saveClinicApplyInfoCompleted += value; }
            remove { this.saveClinicApplyInfoCompleted -= value; }
        }
        
        public event SyncApplyStateCompletedEventHandler SyncApplyStateCompleted {
            add { this.syncApplyStateCompleted += value; }
            remove { this.syncApplyStateCompleted -= value; }
        }

        public event SaveClinicApplyInfosCompletedEventHandler SaveClinicApplyInfosCompleted {
            add { this.saveClinicApplyInfosCompleted += value; }
            remove { this.saveClinicApplyInfosCompleted -= value; }
        }

        public event SelectHISApplyIdCompletedEventHandler SelectHISApplyIdCompleted {
            add { this.selectHISApplyIdCompleted += value; }
            remove { this.selectHISApplyIdCompleted -= value; }
        }
        
        public event SyncHISOrderInfoCompletedEventHandler SyncHISOrderInfoCompleted {
            add { this.syncHISOrderInfoCompleted += value; }
            remove { this.syncHISOrderInfoCompleted -= value; }
        }

        public event SyncHISRestoreInfoCompletedEventHandler SyncHISRestoreInfoCompleted {
            add { this.syncHISRestoreInfoCompleted += value; }
            remove { this.syncHISRestoreInfoCompleted -= value; }
        }

        public event SyncHISConfirmOrderCompletedEventHandler SyncHISConfirmOrderCompleted {
            add { this.syncHISConfirmOrderCompleted += value; }
            remove { this.syncHISConfirmOrderCompleted -= value; }
        }

        public event SyncBSBloodSendInfoCompletedEventHandler SyncBSBloodSendInfoCompleted {
            add { this.syncBSBloodSendInfoCompleted += value; }
            remove { this.syncBSBloodSendInfoCompleted -= value; }
        }
        
        public event SyncHISBloodSendInfoCompletedEventHandler SyncHISBloodSendInfoCompleted {
            add { this.syncHISBloodSendInfoCompleted += value; }
            remove { this.syncHISBloodSendInfoCompleted -= value; }
        }
        
        public event SyncHISBloodBackInfoCompletedEventHandler SyncHISBloodBackInfoCompleted {
            add { this.syncHISBloodBackInfoCompleted += value; }
            remove { this.syncHISBloodBackInfoCompleted -= value; }
        }

        public event SyncHISBloodRejectInfoCompletedEventHandler SyncHISBloodRejectInfoCompleted {
            add { this.syncHISBloodRejectInfoCompleted += value; }
            remove { this.syncHISBloodRejectInfoCompleted -= value; }
        }

        public event SyncHISReactionInfoCompletedEventHandler SyncHISReactionInfoCompleted {
            add { this.syncHISReactionInfoCompleted += value; }
            remove { this.syncHISReactionInfoCompleted -= value; }
        }
        
        public event SyncBSBloodBackInfoCompletedEventHandler SyncBSBloodBackInfoCompleted {
            add { this.syncBSBloodBackInfoCompleted += value; }
            remove { this.syncBSBloodBackInfoCompleted -= value; }
        }
        
        public event SyncHISLateCheckInfoCompletedEventHandler SyncHISLateCheckInfoCompleted {
            add { this.syncHISLateCheckInfoCompleted += value; }
            remove { this.syncHISLateCheckInfoCompleted -= value; }
        }

        public event SyncBloodStorageListsCompletedEventHandler SyncBloodStorageListsCompleted {
            add { this.syncBloodStorageListsCompleted += value; }
            remove { this.syncBloodStorageListsCompleted -= value; }
        }
        
        public event SyncRemoveBloodInfosCompletedEventHandler SyncRemoveBloodInfosCompleted {
            add { this.syncRemoveBloodInfosCompleted += value; }
            remove { this.syncRemoveBloodInfosCompleted -= value; }
        }
        
        public event SyncRollbackRemoveInfoCompletedEventHandler SyncRollbackRemoveInfoCompleted {
            add { this.syncRollbackRemoveInfoCompleted += value; }
            remove { this.syncRollbackRemoveInfoCompleted -= value; }
        }

        /// <summary>
        /// The attribute supplies the SOAP action and the request and response namespaces. Literal
        /// use with the Wrapped style puts all four arguments inside a single element named after
        /// the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SyncInsertRemoveOut", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SyncInsertRemoveOut(string userName, string userPwd, SendToHospitalInfo sendToHospitalInfo, AllowRemoveBloodInfo[] allowRemoveBloodInfo) {
            // The object array must follow the declared parameter order, because Invoke serializes
            // the values by position against this method's signature. A SOAP fault from the server
            // surfaces here as an exception, not as a return value.
            object[] results = this.Invoke("SyncInsertRemoveOut", new object[] {
                        userName,
                        userPwd,
                        sendToHospitalInfo,
                        allowRemoveBloodInfo});
            // The response carries one return value, so results[0] is the service's string reply.
            // A null reply stays null after the cast.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completion event cannot tell this call
        /// apart from other calls that were also started without a state.
        /// </summary>
        public void SyncInsertRemoveOutAsync(string userName, string userPwd, SendToHospitalInfo sendToHospitalInfo, AllowRemoveBloodInfo[] allowRemoveBloodInfo) {
            this.SyncInsertRemoveOutAsync(userName, userPwd, sendToHospitalInfo, allowRemoveBloodInfo, null);
        }
        
        /// <summary>
        /// The method returns as soon as the request is queued. The result arrives later through
        /// the completion callback.
        /// </summary>
        public void SyncInsertRemoveOutAsync(string userName, string userPwd, SendToHospitalInfo sendToHospitalInfo, AllowRemoveBloodInfo[] allowRemoveBloodInfo, object userState) {
            // The callback is created only once and then reused, so repeated async calls do not
            // allocate a new delegate each time.
            if ((this.SyncInsertRemoveOutOperationCompleted == null)) {
                this.SyncInsertRemoveOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncInsertRemoveOutOperationCompleted);
            }
            // The same positional argument order as the blocking call applies here. userState
            // travels with the operation and is handed back in the completion arguments, and it is
            // also the key that CancelAsync uses to cancel this call.
            this.InvokeAsync("SyncInsertRemoveOut", new object[] {
                        userName,
                        userPwd,
                        sendToHospitalInfo,
                        allowRemoveBloodInfo}, this.SyncInsertRemoveOutOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync runs this callback when the call finishes, fails or is cancelled, on the
        /// synchronization context that was current when the call was started. That is why UI
        /// handlers can touch controls directly.
        /// </summary>
        private void OnSyncInsertRemoveOutOperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancel flag are all discarded
            // without notice.
            if ((this.SyncInsertRemoveOutCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs built by InvokeAsync. Its
                // Results array is null when Error is set or the call was cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SyncInsertRemoveOutCompleted(this, new SyncInsertRemoveOutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This attribute has the same shape as the insert operation's attribute. Only the action
        /// name differs, so both calls share one request and response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SyncRollbackRemoveOut", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SyncRollbackRemoveOut(string userName, string userPwd, BloodSendRollbackInfo rollbackInfo, RemoveBloodInfo[] removeBloodInfo) {
            // The rollback payload goes first and the array of removed items second, matching the
            // parameter order the service expects.
            object[] results = this.Invoke("SyncRollbackRemoveOut", new object[] {
                        userName,
                        userPwd,
                        rollbackInfo,
                        removeBloodInfo});
            // The reply is returned exactly as the service sent it. Callers have to read the
            // string to learn whether the rollback was accepted.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The call is started with a null userState, exactly as the insert operation's short
        /// overload does.
        /// </summary>
        public void SyncRollbackRemoveOutAsync(string userName, string userPwd, BloodSendRollbackInfo rollbackInfo, RemoveBloodInfo[] removeBloodInfo) {
            this.SyncRollbackRemoveOutAsync(userName, userPwd, rollbackInfo, removeBloodInfo, null);
        }
        
        /// <summary>
        /// The flow is the same as SyncInsertRemoveOutAsync: make sure the completion callback
        /// exists, then queue the request.
        /// </summary>
        public void SyncRollbackRemoveOutAsync(string userName, string userPwd, BloodSendRollbackInfo rollbackInfo, RemoveBloodInfo[] removeBloodInfo, object userState) {
            // The callback is created on first use only and reused after that, so a handler is
            // always attached before InvokeAsync receives it.
            if ((this.SyncRollbackRemoveOutOperationCompleted == null)) {
                this.SyncRollbackRemoveOutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncRollbackRemoveOutOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome comes back through the completion callback,
            // tagged with the userState that was passed in.
            this.InvokeAsync("SyncRollbackRemoveOut", new object[] {
                        userName,
                        userPwd,
                        rollbackInfo,
                        removeBloodInfo}, this.SyncRollbackRemoveOutOperationCompleted, userState);
        }
        
    }
}
