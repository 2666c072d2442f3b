namespace DataManager.WebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback handed to InvokeAsync. arg is the InvokeCompletedEventArgs the proxy
        /// builds, and the event is raised whether the call succeeded, failed or was cancelled.
        /// Handlers must check Error and Cancelled before using the results. With no subscriber,
        /// the outcome, including any error, is dropped without a trace.
        /// </summary>
        private void OnBldSedBloodANDEntryInfoOperationCompleted(object arg) {
            // The proxy posts this method through the synchronization context that was current
            // when the Async call began, so handlers run there rather than on a network thread.
            if ((this.bldSedBloodANDEntryInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bldSedBloodANDEntryInfoCompleted(this, new BldSedBloodANDEntryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action, the request and response namespaces and the Literal/Wrapped style must
        /// match what the service publishes. With Wrapped, every parameter travels as a child
        /// element named after the parameter, so renaming a parameter changes the message.
        /// XmlElementAttribute keeps the wire name sendBloodInfo whatever the C# parameter is
        /// called.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/SendBloodInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendBloodInfo(string userName, string userPwd, [System.Xml.Serialization.XmlElementAttribute("sendBloodInfo")] SendBloodInfo sendBloodInfo1, SendBloodListInfo[] sendBloodListInfo) {
            // Invoke finds this method's SOAP metadata by the name "SendBloodInfo" and maps the
            // array onto the parameters by position. The name must therefore equal the method's
            // own, and the array must follow the parameter order. A SOAP fault from the service
            // surfaces here as a SoapException. The call blocks until the response arrives or the
            // proxy's Timeout passes.
            object[] results = this.Invoke("SendBloodInfo", new object[] {
                        userName,
                        userPwd,
                        sendBloodInfo1,
                        sendBloodListInfo});
            // results holds the return value at index 0, followed by any ref or out values in
            // parameter order.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The user name and password go into the body of every call as ordinary parameters. The
        /// export service instead sends them in a SOAP header.
        /// </summary>
        public void SendBloodInfoAsync(string userName, string userPwd, SendBloodInfo sendBloodInfo1, SendBloodListInfo[] sendBloodListInfo) {
            this.SendBloodInfoAsync(userName, userPwd, sendBloodInfo1, sendBloodListInfo, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result reaches the caller only through
        /// SendBloodInfoCompleted. A non-null userState must differ from that of every call still
        /// pending on this proxy, or InvokeAsync throws. It is also the key that CancelAsync uses.
        /// The overload above passes null, which has no such limit.
        /// </summary>
        public void SendBloodInfoAsync(string userName, string userPwd, SendBloodInfo sendBloodInfo1, SendBloodListInfo[] sendBloodListInfo, object userState) {
            // The callback delegate is created on the first asynchronous call and reused for every
            // later call of this operation on this instance.
            if ((this.SendBloodInfoOperationCompleted == null)) {
                this.SendBloodInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendBloodInfoOperationCompleted);
            }
            this.InvokeAsync("SendBloodInfo", new object[] {
                        userName,
                        userPwd,
                        sendBloodInfo1,
                        sendBloodListInfo}, this.SendBloodInfoOperationCompleted, userState);
        }
        
        private void OnSendBloodInfoOperationCompleted(object arg) {
            if ((this.sendBloodInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.sendBloodInfoCompleted(this, new SendBloodInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/DeleteBloodInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteBloodInfo(string userName, string userPwd, string caseId, string sendId) {
            object[] results = this.Invoke("DeleteBloodInfo", new object[] {
                        userName,
                        userPwd,
                        caseId,
                        sendId});
            return ((bool)(results[0]));
        }
        
        public void DeleteBloodInfoAsync(string userName, string userPwd, string caseId, string sendId) {
            this.DeleteBloodInfoAsync(userName, userPwd, caseId, sendId, null);
        }
        
        public void DeleteBloodInfoAsync(string userName, string userPwd, string caseId, string sendId, object userState) {
            if ((this.DeleteBloodInfoOperationCompleted == null)) {
                this.DeleteBloodInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBloodInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteBloodInfo", new object[] {
                        userName,
                        userPwd,
                        caseId,
                        sendId}, this.DeleteBloodInfoOperationCompleted, userState);
        }
        
        private void OnDeleteBloodInfoOperationCompleted(object arg) {
            if ((this.deleteBloodInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteBloodInfoCompleted(this, new DeleteBloodInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same message shape as SendBloodInfo, but the list element is named sendBloodListInfos
        /// because element names come from the parameter names. The two operations are not
        /// interchangeable on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetSendBloodInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetSendBloodInfo(string userName, string userPwd, SendBloodInfo sendBloodInfo, SendBloodListInfo[] sendBloodListInfos) {
            object[] results = this.Invoke("GetSendBloodInfo", new object[] {
                        userName,
                        userPwd,
                        sendBloodInfo,
                        sendBloodListInfos});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// With a null userState, several calls of this operation may be pending at once. Their
        /// completions cannot be told apart by UserState, though.
        /// </summary>
        public void GetSendBloodInfoAsync(string userName, string userPwd, SendBloodInfo sendBloodInfo, SendBloodListInfo[] sendBloodListInfos) {
            this.GetSendBloodInfoAsync(userName, userPwd, sendBloodInfo, sendBloodListInfos, null);
        }
        
        public void GetSendBloodInfoAsync(string userName, string userPwd, SendBloodInfo sendBloodInfo, SendBloodListInfo[] sendBloodListInfos, object userState) {
            if ((this.GetSendBloodInfoOperationCompleted == null)) {
                this.GetSendBloodInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSendBloodInfoOperationCompleted);
            }
            this.InvokeAsync("GetSendBloodInfo", new object[] {
                        userName,
                        userPwd,
                        sendBloodInfo,
                        sendBloodListInfos}, this.GetSendBloodInfoOperationCompleted, userState);
        }
        
        private void OnGetSendBloodInfoOperationCompleted(object arg) {
            if ((this.getSendBloodInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSendBloodInfoCompleted(this, new GetSendBloodInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/DeleteSendSingleBloodInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool DeleteSendSingleBloodInfo(string userName, string userPwd, string sendId, SendBloodListInfo[] sendBloodListInfos) {
            object[] results = this.Invoke("DeleteSendSingleBloodInfo", new object[] {
                        userName,
                        userPwd,
                        sendId,
                        sendBloodListInfos});
            return ((bool)(results[0]));
        }
        
        public void DeleteSendSingleBloodInfoAsync(string userName, string userPwd, string sendId, SendBloodListInfo[] sendBloodListInfos) {
            this.DeleteSendSingleBloodInfoAsync(userName, userPwd, sendId, sendBloodListInfos, null);
        }
        
        public void DeleteSendSingleBloodInfoAsync(string userName, string userPwd, string sendId, SendBloodListInfo[] sendBloodListInfos, object userState) {
            if ((this.DeleteSendSingleBloodInfoOperationCompleted == null)) {
                this.DeleteSendSingleBloodInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSendSingleBloodInfoOperationCompleted);
            }
            this.InvokeAsync("DeleteSendSingleBloodInfo", new object[] {
                        userName,
                        userPwd,
                        sendId,
                        sendBloodListInfos}, this.DeleteSendSingleBloodInfoOperationCompleted, userState);
        }
        
        private void OnDeleteSendSingleBloodInfoOperationCompleted(object arg) {
            if ((this.deleteSendSingleBloodInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteSendSingleBloodInfoCompleted(this, new DeleteSendSingleBloodInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Each entry is identified to the service only by its position, since a string array
        /// carries no field names. Adding, dropping or reordering entries changes what the service
        /// reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/InPatientInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InPatientInfo(string userName, string userPwd, string[] patInfo) {
            object[] results = this.Invoke("InPatientInfo", new object[] {
                        userName,
                        userPwd,
                        patInfo});
            return ((int)(results[0]));
        }
        
        public void InPatientInfoAsync(string userName, string userPwd, string[] patInfo) {
            this.InPatientInfoAsync(userName, userPwd, patInfo, null);
        }
        
        public void InPatientInfoAsync(string userName, string userPwd, string[] patInfo, object userState) {
            if ((this.InPatientInfoOperationCompleted == null)) {
                this.InPatientInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInPatientInfoOperationCompleted);
            }
            this.InvokeAsync("InPatientInfo", new object[] {
                        userName,
                        userPwd,
                        patInfo}, this.InPatientInfoOperationCompleted, userState);
        }
        
        private void OnInPatientInfoOperationCompleted(object arg) {
            if ((this.inPatientInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inPatientInfoCompleted(this, new InPatientInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as InPatientInfo: a positional string array goes out and an int comes back in
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/InCureInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InCureInfo(string userName, string userPwd, string[] cureInfo) {
            object[] results = this.Invoke("InCureInfo", new object[] {
                        userName,
                        userPwd,
                        cureInfo});
            return ((int)(results[0]));
        }
        
        public void InCureInfoAsync(string userName, string userPwd, string[] cureInfo) {
            this.InCureInfoAsync(userName, userPwd, cureInfo, null);
        }
        
        public void InCureInfoAsync(string userName, string userPwd, string[] cureInfo, object userState) {
            if ((this.InCureInfoOperationCompleted == null)) {
                this.InCureInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInCureInfoOperationCompleted);
            }
            this.InvokeAsync("InCureInfo", new object[] {
                        userName,
                        userPwd,
                        cureInfo}, this.InCureInfoOperationCompleted, userState);
        }
        
        private void OnInCureInfoOperationCompleted(object arg) {
            if ((this.inCureInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inCureInfoCompleted(this, new InCureInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Unlike InPatientInfo, this takes the records as one string, so whatever structure they
        /// have is encoded inside that string by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/InSecondPatientInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InSecondPatientInfo(string userName, string userPwd, string patInfos) {
            object[] results = this.Invoke("InSecondPatientInfo", new object[] {
                        userName,
                        userPwd,
                        patInfos});
            return ((int)(results[0]));
        }
        
        public void InSecondPatientInfoAsync(string userName, string userPwd, string patInfos) {
            this.InSecondPatientInfoAsync(userName, userPwd, patInfos, null);
        }
        
        public void InSecondPatientInfoAsync(string userName, string userPwd, string patInfos, object userState) {
            if ((this.InSecondPatientInfoOperationCompleted == null)) {
                this.InSecondPatientInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInSecondPatientInfoOperationCompleted);
            }
            this.InvokeAsync("InSecondPatientInfo", new object[] {
                        userName,
                        userPwd,
                        patInfos}, this.InSecondPatientInfoOperationCompleted, userState);
        }
        
        private void OnInSecondPatientInfoOperationCompleted(object arg) {
            if ((this.inSecondPatientInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inSecondPatientInfoCompleted(this, new InSecondPatientInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same single-string form as InSecondPatientInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/InSecondCureInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InSecondCureInfo(string userName, string userPwd, string cureInfos) {
            object[] results = this.Invoke("InSecondCureInfo", new object[] {
                        userName,
                        userPwd,
                        cureInfos});
            return ((int)(results[0]));
        }
        
        public void InSecondCureInfoAsync(string userName, string userPwd, string cureInfos) {
            this.InSecondCureInfoAsync(userName, userPwd, cureInfos, null);
        }
        
        public void InSecondCureInfoAsync(string userName, string userPwd, string cureInfos, object userState) {
            if ((this.InSecondCureInfoOperationCompleted == null)) {
                this.InSecondCureInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInSecondCureInfoOperationCompleted);
            }
            this.InvokeAsync("InSecondCureInfo", new object[] {
                        userName,
                        userPwd,
                        cureInfos}, this.InSecondCureInfoOperationCompleted, userState);
        }
        
        private void OnInSecondCureInfoOperationCompleted(object arg) {
            if ((this.inSecondCureInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.inSecondCureInfoCompleted(this, new InSecondCureInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// successCount is sent in the request and then overwritten with the value the service
        /// returns at results[1]. Whatever the caller passes in is also transmitted, so it is not a
        /// pure output. The string return value sits at results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetApplyBill", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetApplyBill(string userName, string userPwd, ClinicApplyClex[] applyClexs, ref int successCount) {
            object[] results = this.Invoke("GetApplyBill", new object[] {
                        userName,
                        userPwd,
                        applyClexs,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes successCount by value, so the updated count is never written
        /// back to a caller variable. It is available only from the completion's Results, at index
        /// 1.
        /// </summary>
        public void GetApplyBillAsync(string userName, string userPwd, ClinicApplyClex[] applyClexs, int successCount) {
            this.GetApplyBillAsync(userName, userPwd, applyClexs, successCount, null);
        }
        
        public void GetApplyBillAsync(string userName, string userPwd, ClinicApplyClex[] applyClexs, int successCount, object userState) {
            if ((this.GetApplyBillOperationCompleted == null)) {
                this.GetApplyBillOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplyBillOperationCompleted);
            }
            this.InvokeAsync("GetApplyBill", new object[] {
                        userName,
                        userPwd,
                        applyClexs,
                        successCount}, this.GetApplyBillOperationCompleted, userState);
        }

        /// <summary>
        /// The event arguments are built from the whole Results array, so the count at index 1
        /// travels with the string at index 0.
        /// </summary>
        private void OnGetApplyBillOperationCompleted(object arg) {
            if ((this.getApplyBillCompleted != null)) {
                var e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getApplyBillCompleted(this, new GetApplyBillCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// GetTestInfo, GetMatchInfo, GetMatchAnnulInfo, GetSendToClinical, GetSendBackInfo and
        /// GetRejectInfo all follow the GetApplyBill shape. Each sends an array of records plus the
        /// count, returns a string at results[0] and writes the returned count from results[1] back
        /// into successCount.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetTestInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTestInfo(string userName, string userPwd, TestInfo[] testInfos, ref int successCount) {
            object[] results = this.Invoke("GetTestInfo", new object[] {
                        userName,
                        userPwd,
                        testInfos,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// As with GetApplyBillAsync, the count passed here only goes out in the request, and the
        /// returned count is found in the completion's Results at index 1.
        /// </summary>
        public void GetTestInfoAsync(string userName, string userPwd, TestInfo[] testInfos, int successCount) {
            this.GetTestInfoAsync(userName, userPwd, testInfos, successCount, null);
        }
        
        public void GetTestInfoAsync(string userName, string userPwd, TestInfo[] testInfos, int successCount, object userState) {
            if ((this.GetTestInfoOperationCompleted == null)) {
                this.GetTestInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTestInfoOperationCompleted);
            }
            this.InvokeAsync("GetTestInfo", new object[] {
                        userName,
                        userPwd,
                        testInfos,
                        successCount}, this.GetTestInfoOperationCompleted, userState);
        }
        
        private void OnGetTestInfoOperationCompleted(object arg) {
            if ((this.getTestInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTestInfoCompleted(this, new GetTestInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetMatchInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMatchInfo(string userName, string userPwd, MatchingInfoClex[] matchingInfoClexs, ref int successCount) {
            object[] results = this.Invoke("GetMatchInfo", new object[] {
                        userName,
                        userPwd,
                        matchingInfoClexs,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetMatchInfoAsync(string userName, string userPwd, MatchingInfoClex[] matchingInfoClexs, int successCount) {
            this.GetMatchInfoAsync(userName, userPwd, matchingInfoClexs, successCount, null);
        }
        
        public void GetMatchInfoAsync(string userName, string userPwd, MatchingInfoClex[] matchingInfoClexs, int successCount, object userState) {
            if ((this.GetMatchInfoOperationCompleted == null)) {
                this.GetMatchInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchInfoOperationCompleted);
            }
            this.InvokeAsync("GetMatchInfo", new object[] {
                        userName,
                        userPwd,
                        matchingInfoClexs,
                        successCount}, this.GetMatchInfoOperationCompleted, userState);
        }
        
        private void OnGetMatchInfoOperationCompleted(object arg) {
            if ((this.getMatchInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMatchInfoCompleted(this, new GetMatchInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetMatchAnnulInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMatchAnnulInfo(string userName, string userPwd, MatchAnnulClex[] matchAnnulClex, ref int successCount) {
            object[] results = this.Invoke("GetMatchAnnulInfo", new object[] {
                        userName,
                        userPwd,
                        matchAnnulClex,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetMatchAnnulInfoAsync(string userName, string userPwd, MatchAnnulClex[] matchAnnulClex, int successCount) {
            this.GetMatchAnnulInfoAsync(userName, userPwd, matchAnnulClex, successCount, null);
        }
        
        public void GetMatchAnnulInfoAsync(string userName, string userPwd, MatchAnnulClex[] matchAnnulClex, int successCount, object userState) {
            if ((this.GetMatchAnnulInfoOperationCompleted == null)) {
                this.GetMatchAnnulInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMatchAnnulInfoOperationCompleted);
            }
            this.InvokeAsync("GetMatchAnnulInfo", new object[] {
                        userName,
                        userPwd,
                        matchAnnulClex,
                        successCount}, this.GetMatchAnnulInfoOperationCompleted, userState);
        }
        
        private void OnGetMatchAnnulInfoOperationCompleted(object arg) {
            if ((this.getMatchAnnulInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMatchAnnulInfoCompleted(this, new GetMatchAnnulInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetSendToClinical", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSendToClinical(string userName, string userPwd, SendToClinicInfoClex[] sendToClinicInfoClex, ref int successCount) {
            object[] results = this.Invoke("GetSendToClinical", new object[] {
                        userName,
                        userPwd,
                        sendToClinicInfoClex,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetSendToClinicalAsync(string userName, string userPwd, SendToClinicInfoClex[] sendToClinicInfoClex, int successCount) {
            this.GetSendToClinicalAsync(userName, userPwd, sendToClinicInfoClex, successCount, null);
        }
        
        public void GetSendToClinicalAsync(string userName, string userPwd, SendToClinicInfoClex[] sendToClinicInfoClex, int successCount, object userState) {
            if ((this.GetSendToClinicalOperationCompleted == null)) {
                this.GetSendToClinicalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSendToClinicalOperationCompleted);
            }
            this.InvokeAsync("GetSendToClinical", new object[] {
                        userName,
                        userPwd,
                        sendToClinicInfoClex,
                        successCount}, this.GetSendToClinicalOperationCompleted, userState);
        }
        
        private void OnGetSendToClinicalOperationCompleted(object arg) {
            if ((this.getSendToClinicalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSendToClinicalCompleted(this, new GetSendToClinicalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetSendBackInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSendBackInfo(string userName, string userPwd, BloodClinicRollBackInfoClex[] rollBackInfoClexs, ref int successCount) {
            object[] results = this.Invoke("GetSendBackInfo", new object[] {
                        userName,
                        userPwd,
                        rollBackInfoClexs,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetSendBackInfoAsync(string userName, string userPwd, BloodClinicRollBackInfoClex[] rollBackInfoClexs, int successCount) {
            this.GetSendBackInfoAsync(userName, userPwd, rollBackInfoClexs, successCount, null);
        }
        
        public void GetSendBackInfoAsync(string userName, string userPwd, BloodClinicRollBackInfoClex[] rollBackInfoClexs, int successCount, object userState) {
            if ((this.GetSendBackInfoOperationCompleted == null)) {
                this.GetSendBackInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSendBackInfoOperationCompleted);
            }
            this.InvokeAsync("GetSendBackInfo", new object[] {
                        userName,
                        userPwd,
                        rollBackInfoClexs,
                        successCount}, this.GetSendBackInfoOperationCompleted, userState);
        }
        
        private void OnGetSendBackInfoOperationCompleted(object arg) {
            if ((this.getSendBackInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSendBackInfoCompleted(this, new GetSendBackInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://his.example/GetRejectInfo", RequestNamespace="http://his.example/", ResponseNamespace="http://his.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRejectInfo(string userName, string userPwd, BloodRejectClex[] rejectClexs, ref int successCount) {
            object[] results = this.Invoke("GetRejectInfo", new object[] {
                        userName,
                        userPwd,
                        rejectClexs,
                        successCount});
            successCount = ((int)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetRejectInfoAsync(string userName, string userPwd, BloodRejectClex[] rejectClexs, int successCount) {
            this.GetRejectInfoAsync(userName, userPwd, rejectClexs, successCount, null);
        }
        
        public void GetRejectInfoAsync(string userName, string userPwd, BloodRejectClex[] rejectClexs, int successCount, object userState) {
            if ((this.GetRejectInfoOperationCompleted == null)) {
                this.GetRejectInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRejectInfoOperationCompleted);
            }
            this.InvokeAsync("GetRejectInfo", new object[] {
                        userName,
                        userPwd,
                        rejectClexs,
                        successCount}, this.GetRejectInfoOperationCompleted, userState);
        }
        
        private void OnGetRejectInfoOperationCompleted(object arg) {
            if ((this.getRejectInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs e = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getRejectInfoCompleted(this, new GetRejectInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
