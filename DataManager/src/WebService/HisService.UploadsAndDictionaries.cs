#pragma warning disable 1591

namespace DataManager.WebService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/GetRollbackApply", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRollbackApply(string userName, string userPwd, RollbackApplyInfoClex[] rollbackApplyInfoClex, ref int successCount) {
            // Invoke finds this proxy method by the exact name string and serializes the array by
            // position against its parameter list. The name must stay equal to the method name,
            // and the values must stay in declaration order. The current successCount is sent in
            // the request because the parameter is ref.
            object[] results = this.Invoke("GetRollbackApply", new object[] {
                        userName,
                        userPwd,
                        rollbackApplyInfoClex,
                        successCount});
            // The response array holds the return value first, then each ref or out parameter in
            // order. Index 1 is therefore the count sent back by the service, and it replaces
            // whatever the caller passed in.
            successCount = ((int)(results[1]));
            // A null string in results[0] passes through the cast and reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetRollbackApplyAsync(string userName, string userPwd, RollbackApplyInfoClex[] rollbackApplyInfoClex, int successCount) {
            // A null userState leaves the completion event unable to tell this call apart from
            // other pending calls of the same operation.
            this.GetRollbackApplyAsync(userName, userPwd, rollbackApplyInfoClex, successCount, null);
        }
        
        /// <remarks/>
        public void GetRollbackApplyAsync(string userName, string userPwd, RollbackApplyInfoClex[] rollbackApplyInfoClex, int successCount, object userState) {
            // The callback delegate is created on first use and kept on the instance, so later
            // async calls reuse it instead of building a new one each time.
            if ((this.GetRollbackApplyOperationCompleted == null)) {
                this.GetRollbackApplyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRollbackApplyOperationCompleted);
            }
            // Unlike the synchronous form, successCount is sent by value here. Any count the
            // service returns reaches the caller only through the Results given to the completed
            // event, never through the variable passed in.
            this.InvokeAsync("GetRollbackApply", new object[] {
                        userName,
                        userPwd,
                        rollbackApplyInfoClex,
                        successCount}, this.GetRollbackApplyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes. The cast below relies on InvokeAsync always handing this
        /// callback an InvokeCompletedEventArgs.
        /// </summary>
        private void OnGetRollbackApplyOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, including any error.
            if ((this.getRollbackApplyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded rather than thrown, so a failed async call
                // shows up only through this event.
                this.getRollbackApplyCompleted(this, new GetRollbackApplyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/GetBloodRollBack", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBloodRollBack(string userName, string userPwd, BloodRollbackInfoClex[] rloodRollbackInfoClex, ref int successCount) {
            // Same layout as GetRollbackApply. The name string must match the method, and the
            // array must keep the order credentials, records, count. The array parameter name is
            // used as it stands.
            object[] results = this.Invoke("GetBloodRollBack", new object[] {
                        userName,
                        userPwd,
                        rloodRollbackInfoClex,
                        successCount});
            // Index 1 is the ref count returned by the service, and it overwrites the caller's
            // value.
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBloodRollBackAsync(string userName, string userPwd, BloodRollbackInfoClex[] rloodRollbackInfoClex, int successCount) {
            // A null userState makes concurrent calls of this operation indistinguishable in the
            // completion event.
            this.GetBloodRollBackAsync(userName, userPwd, rloodRollbackInfoClex, successCount, null);
        }
        
        /// <remarks/>
        public void GetBloodRollBackAsync(string userName, string userPwd, BloodRollbackInfoClex[] rloodRollbackInfoClex, int successCount, object userState) {
            // The callback delegate is created once and reused for every later call.
            if ((this.GetBloodRollBackOperationCompleted == null)) {
                this.GetBloodRollBackOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBloodRollBackOperationCompleted);
            }
            // The count goes out by value; the returned count is available only in the event's
            // Results.
            this.InvokeAsync("GetBloodRollBack", new object[] {
                        userName,
                        userPwd,
                        rloodRollbackInfoClex,
                        successCount}, this.GetBloodRollBackOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the result and any error are discarded.
        /// </summary>
        private void OnGetBloodRollBackOperationCompleted(object arg) {
            if ((this.getBloodRollBackCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors and cancellation arrive here as data, not as exceptions.
                this.getBloodRollBackCompleted(this, new GetBloodRollBackCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/GetSendToHospitalInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSendToHospitalInfo(string userName, string userPwd, SendToHospitalInfoClex[] sendToHospitalInfoClex, ref int successCount) {
            // The name string must match the method name, and the values must follow the parameter
            // order.
            object[] results = this.Invoke("GetSendToHospitalInfo", new object[] {
                        userName,
                        userPwd,
                        sendToHospitalInfoClex,
                        successCount});
            // Index 1 is the returned count, which replaces the value the caller sent.
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSendToHospitalInfoAsync(string userName, string userPwd, SendToHospitalInfoClex[] sendToHospitalInfoClex, int successCount) {
            // A null userState means this call cannot be told apart from other pending calls in
            // the completion event.
            this.GetSendToHospitalInfoAsync(userName, userPwd, sendToHospitalInfoClex, successCount, null);
        }
        
        /// <remarks/>
        public void GetSendToHospitalInfoAsync(string userName, string userPwd, SendToHospitalInfoClex[] sendToHospitalInfoClex, int successCount, object userState) {
            // The delegate is created only the first time and reused afterwards.
            if ((this.GetSendToHospitalInfoOperationCompleted == null)) {
                this.GetSendToHospitalInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSendToHospitalInfoOperationCompleted);
            }
            // Because successCount is passed by value here, the caller's variable is never updated
            // by the async path.
            this.InvokeAsync("GetSendToHospitalInfo", new object[] {
                        userName,
                        userPwd,
                        sendToHospitalInfoClex,
                        successCount}, this.GetSendToHospitalInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completion with no subscriber is dropped silently, including failures.
        /// </summary>
        private void OnGetSendToHospitalInfoOperationCompleted(object arg) {
            if ((this.getSendToHospitalInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSendToHospitalInfoCompleted(this, new GetSendToHospitalInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/GetBloodSendRollbackInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBloodSendRollbackInfo(string userName, string userPwd, BloodSendRollbackInfoClex[] bloodRollbackInfoClexs, ref int successCount) {
            // The name string must match the method name, and the order must stay credentials,
            // records, count.
            object[] results = this.Invoke("GetBloodSendRollbackInfo", new object[] {
                        userName,
                        userPwd,
                        bloodRollbackInfoClexs,
                        successCount});
            // Index 1 holds the ref count from the response, and it overwrites the caller's value.
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetBloodSendRollbackInfoAsync(string userName, string userPwd, BloodSendRollbackInfoClex[] bloodRollbackInfoClexs, int successCount) {
            // A null userState leaves concurrent calls indistinguishable in the completion event.
            this.GetBloodSendRollbackInfoAsync(userName, userPwd, bloodRollbackInfoClexs, successCount, null);
        }
        
        /// <remarks/>
        public void GetBloodSendRollbackInfoAsync(string userName, string userPwd, BloodSendRollbackInfoClex[] bloodRollbackInfoClexs, int successCount, object userState) {
            // The delegate is created on first use and kept for later calls.
            if ((this.GetBloodSendRollbackInfoOperationCompleted == null)) {
                this.GetBloodSendRollbackInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBloodSendRollbackInfoOperationCompleted);
            }
            // The count is sent by value; the returned count appears only in the event's Results.
            this.InvokeAsync("GetBloodSendRollbackInfo", new object[] {
                        userName,
                        userPwd,
                        bloodRollbackInfoClexs,
                        successCount}, this.GetBloodSendRollbackInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the outcome and any error are lost.
        /// </summary>
        private void OnGetBloodSendRollbackInfoOperationCompleted(object arg) {
            if ((this.getBloodSendRollbackInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBloodSendRollbackInfoCompleted(this, new GetBloodSendRollbackInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/GetTranReactionInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTranReactionInfo(string userName, string userPwd, TranReactionClex[] tranReactionClexs, ref int successCount) {
            // The name string must match the method name, and the values must follow the parameter
            // order.
            object[] results = this.Invoke("GetTranReactionInfo", new object[] {
                        userName,
                        userPwd,
                        tranReactionClexs,
                        successCount});
            // Index 1 is the returned count, which replaces the value passed in.
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetTranReactionInfoAsync(string userName, string userPwd, TranReactionClex[] tranReactionClexs, int successCount) {
            // A null userState means this call cannot be distinguished from other pending calls in
            // the completion event.
            this.GetTranReactionInfoAsync(userName, userPwd, tranReactionClexs, successCount, null);
        }
        
        /// <remarks/>
        public void GetTranReactionInfoAsync(string userName, string userPwd, TranReactionClex[] tranReactionClexs, int successCount, object userState) {
            // The delegate is built only once per instance.
            if ((this.GetTranReactionInfoOperationCompleted == null)) {
                this.GetTranReactionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTranReactionInfoOperationCompleted);
            }
            // The caller's successCount is not updated by the async path; read the count from the
            // event's Results.
            this.InvokeAsync("GetTranReactionInfo", new object[] {
                        userName,
                        userPwd,
                        tranReactionClexs,
                        successCount}, this.GetTranReactionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nobody subscribed, the result and any error are discarded.
        /// </summary>
        private void OnGetTranReactionInfoOperationCompleted(object arg) {
            if ((this.getTranReactionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTranReactionInfoCompleted(this, new GetTranReactionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectNationalityInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NationalityDic[] SelectNationalityInfo(string userName, string userPwd) {
            // Only the credentials are sent. No filter arguments exist, so the whole dictionary
            // comes back in one response.
            object[] results = this.Invoke("SelectNationalityInfo", new object[] {
                        userName,
                        userPwd});
            // There are no ref or out parameters, so the response has a single slot. A null there
            // reaches the caller as null, not as an empty array.
            return ((NationalityDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectNationalityInfoAsync(string userName, string userPwd) {
            // A null userState leaves concurrent calls indistinguishable.
            this.SelectNationalityInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectNationalityInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.SelectNationalityInfoOperationCompleted == null)) {
                this.SelectNationalityInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectNationalityInfoOperationCompleted);
            }
            this.InvokeAsync("SelectNationalityInfo", new object[] {
                        userName,
                        userPwd}, this.SelectNationalityInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the returned list and any error are dropped.
        /// </summary>
        private void OnSelectNationalityInfoOperationCompleted(object arg) {
            if ((this.selectNationalityInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectNationalityInfoCompleted(this, new SelectNationalityInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectNationInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public NationDic[] SelectNationInfo(string userName, string userPwd) {
            // Only the credentials are sent; the whole dictionary is returned at once.
            object[] results = this.Invoke("SelectNationInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] is returned as null, not as an empty array.
            return ((NationDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectNationInfoAsync(string userName, string userPwd) {
            this.SelectNationInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectNationInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is built once and kept on the instance.
            if ((this.SelectNationInfoOperationCompleted == null)) {
                this.SelectNationInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectNationInfoOperationCompleted);
            }
            this.InvokeAsync("SelectNationInfo", new object[] {
                        userName,
                        userPwd}, this.SelectNationInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completion with no subscriber is discarded.
        /// </summary>
        private void OnSelectNationInfoOperationCompleted(object arg) {
            if ((this.selectNationInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectNationInfoCompleted(this, new SelectNationInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectProductInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductDic[] SelectProductInfo(string userName, string userPwd) {
            // Only the credentials are sent; the full dictionary comes back in one response.
            object[] results = this.Invoke("SelectProductInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] reaches the caller as null rather than as an empty array.
            return ((ProductDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectProductInfoAsync(string userName, string userPwd) {
            this.SelectProductInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectProductInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is created on first use only.
            if ((this.SelectProductInfoOperationCompleted == null)) {
                this.SelectProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectProductInfoOperationCompleted);
            }
            this.InvokeAsync("SelectProductInfo", new object[] {
                        userName,
                        userPwd}, this.SelectProductInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the result and any error are lost.
        /// </summary>
        private void OnSelectProductInfoOperationCompleted(object arg) {
            if ((this.selectProductInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectProductInfoCompleted(this, new SelectProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectProductNameInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductNameDic[] SelectProductNameInfo(string userName, string userPwd) {
            // Only the credentials are sent; the full dictionary is returned.
            object[] results = this.Invoke("SelectProductNameInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] is passed to the caller unchanged.
            return ((ProductNameDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectProductNameInfoAsync(string userName, string userPwd) {
            this.SelectProductNameInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectProductNameInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is created once and reused.
            if ((this.SelectProductNameInfoOperationCompleted == null)) {
                this.SelectProductNameInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectProductNameInfoOperationCompleted);
            }
            this.InvokeAsync("SelectProductNameInfo", new object[] {
                        userName,
                        userPwd}, this.SelectProductNameInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completion with no subscriber is dropped silently.
        /// </summary>
        private void OnSelectProductNameInfoOperationCompleted(object arg) {
            if ((this.selectProductNameInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectProductNameInfoCompleted(this, new SelectProductNameInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectOfficeInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OfficeDic[] SelectOfficeInfo(string userName, string userPwd) {
            // Only the credentials are sent; the full dictionary is returned in one response.
            object[] results = this.Invoke("SelectOfficeInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] reaches the caller as null, not as an empty array.
            return ((OfficeDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectOfficeInfoAsync(string userName, string userPwd) {
            this.SelectOfficeInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectOfficeInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is built on first use and kept for later calls.
            if ((this.SelectOfficeInfoOperationCompleted == null)) {
                this.SelectOfficeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectOfficeInfoOperationCompleted);
            }
            this.InvokeAsync("SelectOfficeInfo", new object[] {
                        userName,
                        userPwd}, this.SelectOfficeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the result and any error are discarded.
        /// </summary>
        private void OnSelectOfficeInfoOperationCompleted(object arg) {
            if ((this.selectOfficeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectOfficeInfoCompleted(this, new SelectOfficeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectBedAreaInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BedAreaDic[] SelectBedAreaInfo(string userName, string userPwd) {
            // Only the credentials are sent; the whole dictionary comes back at once.
            object[] results = this.Invoke("SelectBedAreaInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] is returned unchanged as null.
            return ((BedAreaDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectBedAreaInfoAsync(string userName, string userPwd) {
            this.SelectBedAreaInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectBedAreaInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is created only once per instance.
            if ((this.SelectBedAreaInfoOperationCompleted == null)) {
                this.SelectBedAreaInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectBedAreaInfoOperationCompleted);
            }
            this.InvokeAsync("SelectBedAreaInfo", new object[] {
                        userName,
                        userPwd}, this.SelectBedAreaInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completion with no subscriber is lost, including failures.
        /// </summary>
        private void OnSelectBedAreaInfoOperationCompleted(object arg) {
            if ((this.selectBedAreaInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectBedAreaInfoCompleted(this, new SelectBedAreaInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectIllnessInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public IllnessDic[] SelectIllnessInfo(string userName, string userPwd) {
            // Only the credentials are sent; the full dictionary is returned.
            object[] results = this.Invoke("SelectIllnessInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] reaches the caller as null rather than as an empty array.
            return ((IllnessDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectIllnessInfoAsync(string userName, string userPwd) {
            this.SelectIllnessInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectIllnessInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.SelectIllnessInfoOperationCompleted == null)) {
                this.SelectIllnessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectIllnessInfoOperationCompleted);
            }
            this.InvokeAsync("SelectIllnessInfo", new object[] {
                        userName,
                        userPwd}, this.SelectIllnessInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the result and any error are dropped.
        /// </summary>
        private void OnSelectIllnessInfoOperationCompleted(object arg) {
            if ((this.selectIllnessInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectIllnessInfoCompleted(this, new SelectIllnessInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SelectUseTypeInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UseTypeDic[] SelectUseTypeInfo(string userName, string userPwd) {
            // Only the credentials are sent; the whole dictionary comes back in one response.
            object[] results = this.Invoke("SelectUseTypeInfo", new object[] {
                        userName,
                        userPwd});
            // A null in results[0] is passed through as null.
            return ((UseTypeDic[])(results[0]));
        }
        
        /// <remarks/>
        public void SelectUseTypeInfoAsync(string userName, string userPwd) {
            this.SelectUseTypeInfoAsync(userName, userPwd, null);
        }
        
        /// <remarks/>
        public void SelectUseTypeInfoAsync(string userName, string userPwd, object userState) {
            // The delegate is built once and kept on the instance.
            if ((this.SelectUseTypeInfoOperationCompleted == null)) {
                this.SelectUseTypeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSelectUseTypeInfoOperationCompleted);
            }
            this.InvokeAsync("SelectUseTypeInfo", new object[] {
                        userName,
                        userPwd}, this.SelectUseTypeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// A completion with no subscriber is discarded silently.
        /// </summary>
        private void OnSelectUseTypeInfoOperationCompleted(object arg) {
            if ((this.selectUseTypeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.selectUseTypeInfoCompleted(this, new SelectUseTypeInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/GetApplyBillInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetApplyBillInfo(ClinicApplyBillInfo applyBloodInfo, ClinicApplyProduct[] clinicProductInfos, string userName, string userPwd) {
            // Unlike the other operations, the credentials come after the data here. The array
            // must follow this signature, not the usual credentials-first order.
            object[] results = this.Invoke("GetApplyBillInfo", new object[] {
                        applyBloodInfo,
                        clinicProductInfos,
                        userName,
                        userPwd});
            // Unboxing to int throws if results[0] is null, so a missing return value surfaces as
            // an exception rather than as zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetApplyBillInfoAsync(ClinicApplyBillInfo applyBloodInfo, ClinicApplyProduct[] clinicProductInfos, string userName, string userPwd) {
            // A null userState leaves concurrent calls of this operation indistinguishable.
            this.GetApplyBillInfoAsync(applyBloodInfo, clinicProductInfos, userName, userPwd, null);
        }
        
        /// <remarks/>
        public void GetApplyBillInfoAsync(ClinicApplyBillInfo applyBloodInfo, ClinicApplyProduct[] clinicProductInfos, string userName, string userPwd, object userState) {
            // The delegate is created on first use only.
            if ((this.GetApplyBillInfoOperationCompleted == null)) {
                this.GetApplyBillInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplyBillInfoOperationCompleted);
            }
            // The order here must match the synchronous signature: bill, products, then
            // credentials.
            this.InvokeAsync("GetApplyBillInfo", new object[] {
                        applyBloodInfo,
                        clinicProductInfos,
                        userName,
                        userPwd}, this.GetApplyBillInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the returned number and any error are lost.
        /// </summary>
        private void OnGetApplyBillInfoOperationCompleted(object arg) {
            if ((this.getApplyBillInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApplyBillInfoCompleted(this, new GetApplyBillInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SyncOfficeInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SyncOfficeInfo(string userName, string userPwd, OfficeDic[] officeDics) {
            // There is no return value and the response content is discarded. A SOAP fault from
            // the service surfaces as an exception thrown by Invoke.
            this.Invoke("SyncOfficeInfo", new object[] {
                        userName,
                        userPwd,
                        officeDics});
        }
        
        /// <remarks/>
        public void SyncOfficeInfoAsync(string userName, string userPwd, OfficeDic[] officeDics) {
            this.SyncOfficeInfoAsync(userName, userPwd, officeDics, null);
        }
        
        /// <remarks/>
        public void SyncOfficeInfoAsync(string userName, string userPwd, OfficeDic[] officeDics, object userState) {
            // The delegate is created once and reused for later calls.
            if ((this.SyncOfficeInfoOperationCompleted == null)) {
                this.SyncOfficeInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncOfficeInfoOperationCompleted);
            }
            this.InvokeAsync("SyncOfficeInfo", new object[] {
                        userName,
                        userPwd,
                        officeDics}, this.SyncOfficeInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion; a failure is visible only through Error, since nothing else is
        /// returned.
        /// </summary>
        private void OnSyncOfficeInfoOperationCompleted(object arg) {
            if ((this.syncOfficeInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is used, so only
                // Error, Cancelled and UserState reach the handler.
                this.syncOfficeInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.syralia.com.cn/SyncIllnessInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SyncIllnessInfo(string userName, string userPwd, IllnessDic[] illnessDics) {
            // No value is returned. A SOAP fault from the service surfaces as an exception from
            // Invoke, which is the only failure signal.
            this.Invoke("SyncIllnessInfo", new object[] {
                        userName,
                        userPwd,
                        illnessDics});
        }
        
        /// <remarks/>
        public void SyncIllnessInfoAsync(string userName, string userPwd, IllnessDic[] illnessDics) {
            this.SyncIllnessInfoAsync(userName, userPwd, illnessDics, null);
        }
        
        /// <remarks/>
        public void SyncIllnessInfoAsync(string userName, string userPwd, IllnessDic[] illnessDics, object userState) {
            // The delegate is created on first use and kept on the instance.
            if ((this.SyncIllnessInfoOperationCompleted == null)) {
                this.SyncIllnessInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncIllnessInfoOperationCompleted);
            }
            this.InvokeAsync("SyncIllnessInfo", new object[] {
                        userName,
                        userPwd,
                        illnessDics}, this.SyncIllnessInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, any error from the upload is dropped without notice.
        /// </summary>
        private void OnSyncIllnessInfoOperationCompleted(object arg) {
            if ((this.syncIllnessInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, since this operation returns
                // no result.
                this.syncIllnessInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
