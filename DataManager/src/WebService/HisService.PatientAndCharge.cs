/*
 * Wraps operations of a remote SOAP web service that handles blood checks, blood send, back and
 * reject records, patient and treatment records, and charge queries and updates. Each operation
 * has up to three entry points. A blocking method packs its arguments into an object array, passes
 * it with the operation name to Invoke, and casts the first returned element. A shorter Async
 * overload forwards a null user state to the full Async overload. The full overload creates its
 * SendOrPostCallback field the first time it runs, then starts InvokeAsync. When the call
 * finishes, the matching On...OperationCompleted handler turns the framework's
 * InvokeCompletedEventArgs into an operation-specific args object and raises the operation's
 * Completed event, so handlers must be attached before the Async call is made or the result is
 * lost.
 */
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace DataManager.WebService
{
    public partial class HisService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Runs when the rollback-remove operation started through InvokeAsync finishes. It
        /// converts the generic completion data into the operation's own args type and raises
        /// SyncRollbackRemoveOutCompleted, unless no handler is attached.
        /// </summary>
        private void OnSyncRollbackRemoveOutOperationCompleted(object arg)
        {
            if (this.SyncRollbackRemoveOutCompleted != null)
            {
                // InvokeAsync passes its completion callback an InvokeCompletedEventArgs, so this
                // cast matches what the framework posts; Results, Error, Cancelled and UserState
                // are forwarded unchanged.
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SyncRollbackRemoveOutCompleted(this, new SyncRollbackRemoveOutCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Document/literal wrapped style means the request body is one element named after the
        /// method, with one child element per parameter, named after the C# parameter and in
        /// declared order. Renaming a parameter or reordering the signature therefore changes the
        /// XML sent to the server.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/GetBloodCheckInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetBloodCheckInfo(string userName, string batch, BloodCheckInfo[] bloodCheckInfos)
        {
            // Invoke finds the client method by this string, so it must match the C# method name
            // exactly. The array order must follow the parameter order. The call blocks until the
            // reply arrives, and a SOAP fault from the server surfaces as a SoapException.
            object[] results = this.Invoke("GetBloodCheckInfo", new object[] { userName, batch, bloodCheckInfos });
            // The wrapped response carries only the return value, so results[0] is that value; if
            // the reply has no result element, this cast yields null rather than throwing.
            return (string) results[0];
        }

        /// <summary>
        /// Convenience overload with no user state; the outcome arrives only through
        /// GetBloodCheckInfoCompleted, because this method returns nothing.
        /// </summary>
        public void GetBloodCheckInfoAsync(string userName, string batch, BloodCheckInfo[] bloodCheckInfos)
        {
            this.GetBloodCheckInfoAsync(userName, batch, bloodCheckInfos, null);
        }

        public void GetBloodCheckInfoAsync(string userName, string batch, BloodCheckInfo[] bloodCheckInfos, object userState)
        {
            // The callback delegate is created on first use and kept in the field, so later calls
            // reuse the same delegate instead of allocating a new one each time.
            if (this.GetBloodCheckInfoOperationCompleted == null)
            {
                this.GetBloodCheckInfoOperationCompleted = new SendOrPostCallback(this.OnGetBloodCheckInfoOperationCompleted);
            }
            // Returns at once. InvokeAsync posts the completion callback through the
            // synchronization context captured here, so in a UI application the Completed event is
            // raised on the calling UI thread.
            this.InvokeAsync("GetBloodCheckInfo", new object[] { userName, batch, bloodCheckInfos }, this.GetBloodCheckInfoOperationCompleted, userState);
        }

        private void OnGetBloodCheckInfoOperationCompleted(object arg)
        {
            // With no subscriber, the result and any error are dropped silently; a failed call
            // goes unnoticed unless a handler is attached.
            if (this.GetBloodCheckInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                // The raw Results array goes into the typed args object, which exposes the
                // operation's string result to handlers.
                this.GetBloodCheckInfoCompleted(this, new GetBloodCheckInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Start and end dates are plain strings, sent as elements named StartDate and EndDate
        /// because of the capitalised parameter names; their format is not checked on this side.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/Balance", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string Balance(string StartDate, string EndDate)
        {
            // Unlike most operations here, no credentials are sent, only the two date strings in
            // this order.
            object[] results = this.Invoke("Balance", new object[] { StartDate, EndDate });
            return (string) results[0];
        }

        /// <summary>
        /// Passes a null user state, so handlers cannot tell this call's completion apart from
        /// other BalanceAsync calls by state.
        /// </summary>
        public void BalanceAsync(string StartDate, string EndDate)
        {
            this.BalanceAsync(StartDate, EndDate, null);
        }

        public void BalanceAsync(string StartDate, string EndDate, object userState)
        {
            if (this.BalanceOperationCompleted == null)
            {
                // Lazily bound, as with the other operations, so the delegate field is reused on
                // later calls.
                this.BalanceOperationCompleted = new SendOrPostCallback(this.OnBalanceOperationCompleted);
            }
            this.InvokeAsync("Balance", new object[] { StartDate, EndDate }, this.BalanceOperationCompleted, userState);
        }

        private void OnBalanceOperationCompleted(object arg)
        {
            // Results are raised only if a BalanceCompleted handler is attached at the moment the
            // call finishes.
            if (this.BalanceCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.BalanceCompleted(this, new BalanceCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// User name and password travel inside every request body with the send record; the client
        /// keeps no login session between calls.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SyncHISBloodPartSendInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SyncHISBloodPartSendInfo(string userName, string userPwd, SendBloodClex sendBloodClex)
        {
            // The single sendBloodClex object is serialised as one nested element, so changes to
            // its serialisable members change the request layout.
            object[] results = this.Invoke("SyncHISBloodPartSendInfo", new object[] { userName, userPwd, sendBloodClex });
            return (string) results[0];
        }

        public void SyncHISBloodPartSendInfoAsync(string userName, string userPwd, SendBloodClex sendBloodClex)
        {
            // Forwards with null user state to the full overload.
            this.SyncHISBloodPartSendInfoAsync(userName, userPwd, sendBloodClex, null);
        }

        public void SyncHISBloodPartSendInfoAsync(string userName, string userPwd, SendBloodClex sendBloodClex, object userState)
        {
            if (this.SyncHISBloodPartSendInfoOperationCompleted == null)
            {
                // Created once, then reused for every later SyncHISBloodPartSendInfoAsync call on
                // this instance.
                this.SyncHISBloodPartSendInfoOperationCompleted = new SendOrPostCallback(this.OnSyncHISBloodPartSendInfoOperationCompleted);
            }
            this.InvokeAsync("SyncHISBloodPartSendInfo", new object[] { userName, userPwd, sendBloodClex }, this.SyncHISBloodPartSendInfoOperationCompleted, userState);
        }

        private void OnSyncHISBloodPartSendInfoOperationCompleted(object arg)
        {
            // Without a subscriber, the server's reply string is discarded.
            if (this.SyncHISBloodPartSendInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SyncHISBloodPartSendInfoCompleted(this, new SyncHISBloodPartSendInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Takes credentials, a caseId and a sendId, then an array of send-list entries; all five
        /// go out in this exact order.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SyncHISBloodPartBackInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SyncHISBloodPartBackInfo(string userName, string userPwd, string caseId, string sendId, SendBloodListInfo[] sendBloodListInfos)
        {
            // A null sendBloodListInfos array is passed through as it stands; how the server
            // treats a missing list is up to the server.
            object[] results = this.Invoke("SyncHISBloodPartBackInfo", new object[] { userName, userPwd, caseId, sendId, sendBloodListInfos });
            return (string) results[0];
        }

        public void SyncHISBloodPartBackInfoAsync(string userName, string userPwd, string caseId, string sendId, SendBloodListInfo[] sendBloodListInfos)
        {
            this.SyncHISBloodPartBackInfoAsync(userName, userPwd, caseId, sendId, sendBloodListInfos, null);
        }

        /// <summary>
        /// Same five arguments as the blocking call, plus a caller-chosen state that comes back
        /// unchanged in the completion args.
        /// </summary>
        public void SyncHISBloodPartBackInfoAsync(string userName, string userPwd, string caseId, string sendId, SendBloodListInfo[] sendBloodListInfos, object userState)
        {
            if (this.SyncHISBloodPartBackInfoOperationCompleted == null)
            {
                // The field is bound on the first async call only.
                this.SyncHISBloodPartBackInfoOperationCompleted = new SendOrPostCallback(this.OnSyncHISBloodPartBackInfoOperationCompleted);
            }
            this.InvokeAsync("SyncHISBloodPartBackInfo", new object[] { userName, userPwd, caseId, sendId, sendBloodListInfos }, this.SyncHISBloodPartBackInfoOperationCompleted, userState);
        }

        private void OnSyncHISBloodPartBackInfoOperationCompleted(object arg)
        {
            // Checks for handlers before building the args object, so nothing is allocated when
            // nobody listens.
            if (this.SyncHISBloodPartBackInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SyncHISBloodPartBackInfoCompleted(this, new SyncHISBloodPartBackInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Sends one reject record together with the credentials and returns the server's reply
        /// string.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SyncHISBloodPartRejectInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string SyncHISBloodPartRejectInfo(string userName, string userPwd, Rejectclex rejectclex)
        {
            // Argument order is user name, password, then the reject object, matching the wrapped
            // element order.
            object[] results = this.Invoke("SyncHISBloodPartRejectInfo", new object[] { userName, userPwd, rejectclex });
            return (string) results[0];
        }

        public void SyncHISBloodPartRejectInfoAsync(string userName, string userPwd, Rejectclex rejectclex)
        {
            this.SyncHISBloodPartRejectInfoAsync(userName, userPwd, rejectclex, null);
        }

        public void SyncHISBloodPartRejectInfoAsync(string userName, string userPwd, Rejectclex rejectclex, object userState)
        {
            // Lazy delegate creation, the same as for the other operations.
            if (this.SyncHISBloodPartRejectInfoOperationCompleted == null)
            {
                this.SyncHISBloodPartRejectInfoOperationCompleted = new SendOrPostCallback(this.OnSyncHISBloodPartRejectInfoOperationCompleted);
            }
            this.InvokeAsync("SyncHISBloodPartRejectInfo", new object[] { userName, userPwd, rejectclex }, this.SyncHISBloodPartRejectInfoOperationCompleted, userState);
        }

        private void OnSyncHISBloodPartRejectInfoOperationCompleted(object arg)
        {
            // Completion is reported only through SyncHISBloodPartRejectInfoCompleted.
            if (this.SyncHISBloodPartRejectInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SyncHISBloodPartRejectInfoCompleted(this, new SyncHISBloodPartRejectInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Here the record object comes first and the credentials after it, the reverse of the
        /// send, back and reject operations, so call sites must not assume one common order.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SyncPatientInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SyncPatientInfo(PatientInfo patientInfo, string userName, string userPwd)
        {
            object[] results = this.Invoke("SyncPatientInfo", new object[] { patientInfo, userName, userPwd });
            // Unboxing with (bool) throws NullReferenceException if results[0] is null, so a reply
            // without a value fails here rather than reading as false.
            return (bool) results[0];
        }

        public void SyncPatientInfoAsync(PatientInfo patientInfo, string userName, string userPwd)
        {
            // Passes a null user state to the full overload.
            this.SyncPatientInfoAsync(patientInfo, userName, userPwd, null);
        }

        public void SyncPatientInfoAsync(PatientInfo patientInfo, string userName, string userPwd, object userState)
        {
            if (this.SyncPatientInfoOperationCompleted == null)
            {
                // The delegate is built once and then kept.
                this.SyncPatientInfoOperationCompleted = new SendOrPostCallback(this.OnSyncPatientInfoOperationCompleted);
            }
            this.InvokeAsync("SyncPatientInfo", new object[] { patientInfo, userName, userPwd }, this.SyncPatientInfoOperationCompleted, userState);
        }

        private void OnSyncPatientInfoOperationCompleted(object arg)
        {
            // Results are delivered only if a handler is attached when the reply arrives.
            if (this.SyncPatientInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SyncPatientInfoCompleted(this, new SyncPatientInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Same shape as SyncPatientInfo: the cure record first, then credentials, with a boolean
        /// reply.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SyncCureInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool SyncCureInfo(CureInfo cureInfo, string userName, string userPwd)
        {
            object[] results = this.Invoke("SyncCureInfo", new object[] { cureInfo, userName, userPwd });
            // The same unboxing rule applies: a null first result throws instead of becoming
            // false.
            return (bool) results[0];
        }

        public void SyncCureInfoAsync(CureInfo cureInfo, string userName, string userPwd)
        {
            this.SyncCureInfoAsync(cureInfo, userName, userPwd, null);
        }

        /// <summary>
        /// The user state is returned in the completion args so a handler can match replies to
        /// requests.
        /// </summary>
        public void SyncCureInfoAsync(CureInfo cureInfo, string userName, string userPwd, object userState)
        {
            if (this.SyncCureInfoOperationCompleted == null)
            {
                this.SyncCureInfoOperationCompleted = new SendOrPostCallback(this.OnSyncCureInfoOperationCompleted);
            }
            this.InvokeAsync("SyncCureInfo", new object[] { cureInfo, userName, userPwd }, this.SyncCureInfoOperationCompleted, userState);
        }

        private void OnSyncCureInfoOperationCompleted(object arg)
        {
            // Without a subscriber, the boolean outcome is lost.
            if (this.SyncCureInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SyncCureInfoCompleted(this, new SyncCureInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Query by id, with credentials after the id, returning an array of sent-blood records.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SelectBloodSendInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BloodSentInfo[] SelectBloodSendInfo(string id, string userName, string userPwd)
        {
            object[] results = this.Invoke("SelectBloodSendInfo", new object[] { id, userName, userPwd });
            // An array cast on a null element gives null, so callers should check for null before
            // iterating as well as for an empty array.
            return (BloodSentInfo[]) results[0];
        }

        public void SelectBloodSendInfoAsync(string id, string userName, string userPwd)
        {
            this.SelectBloodSendInfoAsync(id, userName, userPwd, null);
        }

        /// <summary>
        /// The id stays first in the argument array, matching the parameter order of the blocking
        /// form.
        /// </summary>
        public void SelectBloodSendInfoAsync(string id, string userName, string userPwd, object userState)
        {
            if (this.SelectBloodSendInfoOperationCompleted == null)
            {
                this.SelectBloodSendInfoOperationCompleted = new SendOrPostCallback(this.OnSelectBloodSendInfoOperationCompleted);
            }
            this.InvokeAsync("SelectBloodSendInfo", new object[] { id, userName, userPwd }, this.SelectBloodSendInfoOperationCompleted, userState);
        }

        private void OnSelectBloodSendInfoOperationCompleted(object arg)
        {
            // The array result reaches handlers through SelectBloodSendInfoCompletedEventArgs.
            if (this.SelectBloodSendInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SelectBloodSendInfoCompleted(this, new SelectBloodSendInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Looks up charge records for one id, again with the id before the credentials.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SelectChargeInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public HisChargeInfo[] SelectChargeInfo(string id, string userName, string userPwd)
        {
            object[] results = this.Invoke("SelectChargeInfo", new object[] { id, userName, userPwd });
            // May be null when the reply carries no array; callers need to handle that.
            return (HisChargeInfo[]) results[0];
        }

        public void SelectChargeInfoAsync(string id, string userName, string userPwd)
        {
            this.SelectChargeInfoAsync(id, userName, userPwd, null);
        }

        public void SelectChargeInfoAsync(string id, string userName, string userPwd, object userState)
        {
            // The callback field is created on the first async call and reused afterwards.
            if (this.SelectChargeInfoOperationCompleted == null)
            {
                this.SelectChargeInfoOperationCompleted = new SendOrPostCallback(this.OnSelectChargeInfoOperationCompleted);
            }
            this.InvokeAsync("SelectChargeInfo", new object[] { id, userName, userPwd }, this.SelectChargeInfoOperationCompleted, userState);
        }

        private void OnSelectChargeInfoOperationCompleted(object arg)
        {
            if (this.SelectChargeInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SelectChargeInfoCompleted(this, new SelectChargeInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Credentials come first here, then a start and end date, sent as strings without any
        /// format check in this client.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/QueryChargeInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public HisChargeInfo[] QueryChargeInfo(string userName, string userPwd, string startdate, string enddate)
        {
            object[] results = this.Invoke("QueryChargeInfo", new object[] { userName, userPwd, startdate, enddate });
            // The returned array can be null as well as empty, depending on what the reply holds.
            return (HisChargeInfo[]) results[0];
        }

        public void QueryChargeInfoAsync(string userName, string userPwd, string startdate, string enddate)
        {
            this.QueryChargeInfoAsync(userName, userPwd, startdate, enddate, null);
        }

        /// <summary>
        /// Four call arguments plus the user state, which comes back unchanged in the completion
        /// args.
        /// </summary>
        public void QueryChargeInfoAsync(string userName, string userPwd, string startdate, string enddate, object userState)
        {
            if (this.QueryChargeInfoOperationCompleted == null)
            {
                this.QueryChargeInfoOperationCompleted = new SendOrPostCallback(this.OnQueryChargeInfoOperationCompleted);
            }
            this.InvokeAsync("QueryChargeInfo", new object[] { userName, userPwd, startdate, enddate }, this.QueryChargeInfoOperationCompleted, userState);
        }

        private void OnQueryChargeInfoOperationCompleted(object arg)
        {
            // Results are dropped if no QueryChargeInfoCompleted handler is attached.
            if (this.QueryChargeInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.QueryChargeInfoCompleted(this, new QueryChargeInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Only a start date is given, with no end date, unlike QueryChargeInfo.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SelectAllCharge", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public HisChargeInfo[] SelectAllCharge(string userName, string userPwd, string startDate)
        {
            object[] results = this.Invoke("SelectAllCharge", new object[] { userName, userPwd, startDate });
            // Same null-or-array result handling as the other charge queries.
            return (HisChargeInfo[]) results[0];
        }

        public void SelectAllChargeAsync(string userName, string userPwd, string startDate)
        {
            this.SelectAllChargeAsync(userName, userPwd, startDate, null);
        }

        public void SelectAllChargeAsync(string userName, string userPwd, string startDate, object userState)
        {
            if (this.SelectAllChargeOperationCompleted == null)
            {
                // Lazily bound once per instance.
                this.SelectAllChargeOperationCompleted = new SendOrPostCallback(this.OnSelectAllChargeOperationCompleted);
            }
            this.InvokeAsync("SelectAllCharge", new object[] { userName, userPwd, startDate }, this.SelectAllChargeOperationCompleted, userState);
        }

        private void OnSelectAllChargeOperationCompleted(object arg)
        {
            if (this.SelectAllChargeCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SelectAllChargeCompleted(this, new SelectAllChargeCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Sends a charge id and a table type string with the credentials; both are passed through
        /// verbatim, and the boolean reply reports the server's outcome.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/ModiChargeTrans", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ModiChargeTrans(string userName, string userPwd, string chargeId, string tableType)
        {
            object[] results = this.Invoke("ModiChargeTrans", new object[] { userName, userPwd, chargeId, tableType });
            // A missing result makes this unboxing throw, as with the other boolean operations.
            return (bool) results[0];
        }

        public void ModiChargeTransAsync(string userName, string userPwd, string chargeId, string tableType)
        {
            this.ModiChargeTransAsync(userName, userPwd, chargeId, tableType, null);
        }

        /// <summary>
        /// The user state lets a handler link the boolean outcome to the chargeId that was sent.
        /// </summary>
        public void ModiChargeTransAsync(string userName, string userPwd, string chargeId, string tableType, object userState)
        {
            if (this.ModiChargeTransOperationCompleted == null)
            {
                this.ModiChargeTransOperationCompleted = new SendOrPostCallback(this.OnModiChargeTransOperationCompleted);
            }
            this.InvokeAsync("ModiChargeTrans", new object[] { userName, userPwd, chargeId, tableType }, this.ModiChargeTransOperationCompleted, userState);
        }

        private void OnModiChargeTransOperationCompleted(object arg)
        {
            // The outcome is delivered only to attached ModiChargeTransCompleted handlers.
            if (this.ModiChargeTransCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.ModiChargeTransCompleted(this, new ModiChargeTransCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// This operation and the next three share one signature (id, user name, password) and one
        /// result type; only the operation name string decides which server operation runs, so
        /// copying one as a template needs both the attribute and the Invoke name changed together.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SelectBloodOrderInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BloodOrderInfo[] SelectBloodOrderInfo(string id, string userName, string userPwd)
        {
            object[] results = this.Invoke("SelectBloodOrderInfo", new object[] { id, userName, userPwd });
            // The order results may be null when the reply has no array.
            return (BloodOrderInfo[]) results[0];
        }

        public void SelectBloodOrderInfoAsync(string id, string userName, string userPwd)
        {
            this.SelectBloodOrderInfoAsync(id, userName, userPwd, null);
        }

        public void SelectBloodOrderInfoAsync(string id, string userName, string userPwd, object userState)
        {
            if (this.SelectBloodOrderInfoOperationCompleted == null)
            {
                // The callback is created on first use.
                this.SelectBloodOrderInfoOperationCompleted = new SendOrPostCallback(this.OnSelectBloodOrderInfoOperationCompleted);
            }
            this.InvokeAsync("SelectBloodOrderInfo", new object[] { id, userName, userPwd }, this.SelectBloodOrderInfoOperationCompleted, userState);
        }

        private void OnSelectBloodOrderInfoOperationCompleted(object arg)
        {
            if (this.SelectBloodOrderInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SelectBloodOrderInfoCompleted(this, new SelectBloodOrderInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Same arguments as SelectBloodOrderInfo, but sent under the EntryBloodInfo action, with
        /// the result also read as order records.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/EntryBloodInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BloodOrderInfo[] EntryBloodInfo(string id, string userName, string userPwd)
        {
            object[] results = this.Invoke("EntryBloodInfo", new object[] { id, userName, userPwd });
            // Cast follows the same null-or-array handling.
            return (BloodOrderInfo[]) results[0];
        }

        public void EntryBloodInfoAsync(string id, string userName, string userPwd)
        {
            this.EntryBloodInfoAsync(id, userName, userPwd, null);
        }

        public void EntryBloodInfoAsync(string id, string userName, string userPwd, object userState)
        {
            if (this.EntryBloodInfoOperationCompleted == null)
            {
                // Delegate reused after the first async call.
                this.EntryBloodInfoOperationCompleted = new SendOrPostCallback(this.OnEntryBloodInfoOperationCompleted);
            }
            this.InvokeAsync("EntryBloodInfo", new object[] { id, userName, userPwd }, this.EntryBloodInfoOperationCompleted, userState);
        }

        private void OnEntryBloodInfoOperationCompleted(object arg)
        {
            // No handler means the entry records are discarded.
            if (this.EntryBloodInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.EntryBloodInfoCompleted(this, new EntryBloodInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// Reads order records through the SelectEntryBloodInfo operation, with the id first and
        /// then credentials.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/SelectEntryBloodInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BloodOrderInfo[] SelectEntryBloodInfo(string id, string userName, string userPwd)
        {
            object[] results = this.Invoke("SelectEntryBloodInfo", new object[] { id, userName, userPwd });
            // Callers must allow for a null array here too.
            return (BloodOrderInfo[]) results[0];
        }

        public void SelectEntryBloodInfoAsync(string id, string userName, string userPwd)
        {
            this.SelectEntryBloodInfoAsync(id, userName, userPwd, null);
        }

        public void SelectEntryBloodInfoAsync(string id, string userName, string userPwd, object userState)
        {
            if (this.SelectEntryBloodInfoOperationCompleted == null)
            {
                // Lazily created, as with each operation above.
                this.SelectEntryBloodInfoOperationCompleted = new SendOrPostCallback(this.OnSelectEntryBloodInfoOperationCompleted);
            }
            this.InvokeAsync("SelectEntryBloodInfo", new object[] { id, userName, userPwd }, this.SelectEntryBloodInfoOperationCompleted, userState);
        }

        private void OnSelectEntryBloodInfoOperationCompleted(object arg)
        {
            // The typed args carry the order array to subscribers only.
            if (this.SelectEntryBloodInfoCompleted != null)
            {
                InvokeCompletedEventArgs args = (InvokeCompletedEventArgs) arg;
                this.SelectEntryBloodInfoCompleted(this, new SelectEntryBloodInfoCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
            }
        }
        /// <summary>
        /// The fourth operation with the id-and-credentials signature, sent under its own action
        /// name.
        /// </summary>
        [SoapDocumentMethod("http://www.syralia.com.cn/BldSedBloodANDEntryInfo", RequestNamespace="http://www.syralia.com.cn/", ResponseNamespace="http://www.syralia.com.cn/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public BloodOrderInfo[] BldSedBloodANDEntryInfo(string id, string userName, string userPwd)
        {
            object[] results = this.Invoke("BldSedBloodANDEntryInfo", new object[] { id, userName, userPwd });
            // Result handled the same way: a null element gives a null array.
            return (BloodOrderInfo[]) results[0];
        }

        public void BldSedBloodANDEntryInfoAsync(string id, string userName, string userPwd)
        {
            // Forwards a null user state.
            this.BldSedBloodANDEntryInfoAsync(id, userName, userPwd, null);
        }

        public void BldSedBloodANDEntryInfoAsync(string id, string userName, string userPwd, object userState)
        {
            if (this.BldSedBloodANDEntryInfoOperationCompleted == null)
            {
                // The callback field is bound on first use, so later calls reuse it.
                this.BldSedBloodANDEntryInfoOperationCompleted = new SendOrPostCallback(this.OnBldSedBloodANDEntryInfoOperationCompleted);
            }
            // Starts the call and returns immediately; the reply is reported through the callback
            // stored in BldSedBloodANDEntryInfoOperationCompleted.
            this.InvokeAsync("BldSedBloodANDEntryInfo", new object[] { id, userName, userPwd }, this.BldSedBloodANDEntryInfoOperationCompleted, userState);
        }
    }
}
