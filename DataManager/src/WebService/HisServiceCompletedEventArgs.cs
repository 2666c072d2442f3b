/*
 * Supplies the callback signatures and completion arguments for the HisService client's
 * asynchronous operations. Each typed arguments class keeps the raw results array given to its
 * internal constructor and passes the exception, cancelled flag and user state on to
 * AsyncCompletedEventArgs. Its Result property first calls RaiseExceptionIfNecessary, then casts
 * element 0 of that array to the operation's return type. The operations whose handlers take plain
 * AsyncCompletedEventArgs hand back no value, only Error, Cancelled and UserState. A handler
 * should test Error and Cancelled before it reads Result, because Result throws in either case
 * instead of returning a default.
 */
namespace DataManager.WebService {
    
    // Delegates and event arguments of HisService's asynchronous operations, as wsdl.exe writes them.
    
    public delegate void SyncInsertRemoveOutCompletedEventHandler(object sender, SyncInsertRemoveOutCompletedEventArgs e);
    
    /// <summary>
    /// Bound to SyncRollbackRemoveOutCompletedEventArgs further down, so a handler reads a string
    /// Result through that class rather than from the raw results array.
    /// </summary>
    public delegate void SyncRollbackRemoveOutCompletedEventHandler(object sender, SyncRollbackRemoveOutCompletedEventArgs e);
    
    /// <summary>
    /// The handler gets GetBloodCheckInfoCompletedEventArgs, whose Result is a string; reading it
    /// after a failed call throws instead of yielding null.
    /// </summary>
    public delegate void GetBloodCheckInfoCompletedEventHandler(object sender, GetBloodCheckInfoCompletedEventArgs e);
    
    public delegate void BalanceCompletedEventHandler(object sender, BalanceCompletedEventArgs e);
    
    public delegate void SyncHISBloodPartSendInfoCompletedEventHandler(object sender, SyncHISBloodPartSendInfoCompletedEventArgs e);
    
    public delegate void SyncHISBloodPartBackInfoCompletedEventHandler(object sender, SyncHISBloodPartBackInfoCompletedEventArgs e);
    
    public delegate void SyncHISBloodPartRejectInfoCompletedEventHandler(object sender, SyncHISBloodPartRejectInfoCompletedEventArgs e);
    
    /// <summary>
    /// The typed arguments give a bool Result, unboxed from element 0 of the results array only
    /// when the call neither failed nor was cancelled.
    /// </summary>
    public delegate void SyncPatientInfoCompletedEventHandler(object sender, SyncPatientInfoCompletedEventArgs e);
    
    public delegate void SyncCureInfoCompletedEventHandler(object sender, SyncCureInfoCompletedEventArgs e);
    
    /// <summary>
    /// SelectBloodSendInfoCompletedEventArgs hands the handler a BloodSentInfo[] taken from the
    /// results array, or an exception if the call did not complete normally.
    /// </summary>
    public delegate void SelectBloodSendInfoCompletedEventHandler(object sender, SelectBloodSendInfoCompletedEventArgs e);
    
    public delegate void SelectChargeInfoCompletedEventHandler(object sender, SelectChargeInfoCompletedEventArgs e);
    
    public delegate void QueryChargeInfoCompletedEventHandler(object sender, QueryChargeInfoCompletedEventArgs e);
    
    public delegate void SelectAllChargeCompletedEventHandler(object sender, SelectAllChargeCompletedEventArgs e);
    
    public delegate void ModiChargeTransCompletedEventHandler(object sender, ModiChargeTransCompletedEventArgs e);
    
    public delegate void SelectBloodOrderInfoCompletedEventHandler(object sender, SelectBloodOrderInfoCompletedEventArgs e);
    
    /// <summary>
    /// The paired arguments class returns the same element type, BloodOrderInfo[], as the select
    /// and send-and-entry operations below, so one handler body can process any of their results.
    /// </summary>
    public delegate void EntryBloodInfoCompletedEventHandler(object sender, EntryBloodInfoCompletedEventArgs e);
    
    public delegate void SelectEntryBloodInfoCompletedEventHandler(object sender, SelectEntryBloodInfoCompletedEventArgs e);
    
    public delegate void BldSedBloodANDEntryInfoCompletedEventHandler(object sender, BldSedBloodANDEntryInfoCompletedEventArgs e);
    
    public delegate void SendBloodInfoCompletedEventHandler(object sender, SendBloodInfoCompletedEventArgs e);
    
    public delegate void DeleteBloodInfoCompletedEventHandler(object sender, DeleteBloodInfoCompletedEventArgs e);
    
    public delegate void GetSendBloodInfoCompletedEventHandler(object sender, GetSendBloodInfoCompletedEventArgs e);
    
    public delegate void DeleteSendSingleBloodInfoCompletedEventHandler(object sender, DeleteSendSingleBloodInfoCompletedEventArgs e);
    
    /// <summary>
    /// InPatientInfoCompletedEventArgs carries an int Result; an element that is not a boxed int
    /// throws when it is read.
    /// </summary>
    public delegate void InPatientInfoCompletedEventHandler(object sender, InPatientInfoCompletedEventArgs e);
    
    public delegate void InCureInfoCompletedEventHandler(object sender, InCureInfoCompletedEventArgs e);
    
    public delegate void InSecondPatientInfoCompletedEventHandler(object sender, InSecondPatientInfoCompletedEventArgs e);
    
    public delegate void InSecondCureInfoCompletedEventHandler(object sender, InSecondCureInfoCompletedEventArgs e);
    
    /// <summary>
    /// The GetApplyBill arguments yield a string, while the GetApplyBillInfo arguments further down
    /// yield an int, so the two similarly named handlers cannot share a result type.
    /// </summary>
    public delegate void GetApplyBillCompletedEventHandler(object sender, GetApplyBillCompletedEventArgs e);
    
    public delegate void GetTestInfoCompletedEventHandler(object sender, GetTestInfoCompletedEventArgs e);
    
    public delegate void GetMatchInfoCompletedEventHandler(object sender, GetMatchInfoCompletedEventArgs e);
    
    public delegate void GetMatchAnnulInfoCompletedEventHandler(object sender, GetMatchAnnulInfoCompletedEventArgs e);
    
    public delegate void GetSendToClinicalCompletedEventHandler(object sender, GetSendToClinicalCompletedEventArgs e);
    
    public delegate void GetSendBackInfoCompletedEventHandler(object sender, GetSendBackInfoCompletedEventArgs e);
    
    public delegate void GetRejectInfoCompletedEventHandler(object sender, GetRejectInfoCompletedEventArgs e);
    
    public delegate void GetRollbackApplyCompletedEventHandler(object sender, GetRollbackApplyCompletedEventArgs e);
    
    public delegate void GetBloodRollBackCompletedEventHandler(object sender, GetBloodRollBackCompletedEventArgs e);
    
    public delegate void GetSendToHospitalInfoCompletedEventHandler(object sender, GetSendToHospitalInfoCompletedEventArgs e);
    
    public delegate void GetBloodSendRollbackInfoCompletedEventHandler(object sender, GetBloodSendRollbackInfoCompletedEventArgs e);
    
    public delegate void GetTranReactionInfoCompletedEventHandler(object sender, GetTranReactionInfoCompletedEventArgs e);
    
    /// <summary>
    /// Dictionary lookups from here to SelectUseTypeInfo each deliver a typed array such as
    /// NationalityDic[] through their own arguments class.
    /// </summary>
    public delegate void SelectNationalityInfoCompletedEventHandler(object sender, SelectNationalityInfoCompletedEventArgs e);
    
    public delegate void SelectNationInfoCompletedEventHandler(object sender, SelectNationInfoCompletedEventArgs e);
    
    public delegate void SelectProductInfoCompletedEventHandler(object sender, SelectProductInfoCompletedEventArgs e);
    
    public delegate void SelectProductNameInfoCompletedEventHandler(object sender, SelectProductNameInfoCompletedEventArgs e);
    
    public delegate void SelectOfficeInfoCompletedEventHandler(object sender, SelectOfficeInfoCompletedEventArgs e);
    
    public delegate void SelectBedAreaInfoCompletedEventHandler(object sender, SelectBedAreaInfoCompletedEventArgs e);
    
    public delegate void SelectIllnessInfoCompletedEventHandler(object sender, SelectIllnessInfoCompletedEventArgs e);
    
    public delegate void SelectUseTypeInfoCompletedEventHandler(object sender, SelectUseTypeInfoCompletedEventArgs e);
    
    public delegate void GetApplyBillInfoCompletedEventHandler(object sender, GetApplyBillInfoCompletedEventArgs e);
    
    /// <summary>
    /// From here on, each handler takes plain AsyncCompletedEventArgs with no Result property, so
    /// completion is signalled only through Error, Cancelled and UserState.
    /// </summary>
    public delegate void SyncOfficeInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncIllnessInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SaveClinicApplyInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncApplyStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SaveClinicApplyInfosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// This handler also receives plain AsyncCompletedEventArgs, so no value of any kind reaches it
    /// beyond the error, cancellation and user state.
    /// </summary>
    public delegate void SelectHISApplyIdCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISOrderInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISRestoreInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISConfirmOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncBSBloodSendInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISBloodSendInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISBloodBackInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISBloodRejectInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISReactionInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncBSBloodBackInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncHISLateCheckInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncBloodStorageListsCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public delegate void SyncRemoveBloodInfosCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <summary>
    /// The last of the value-less handlers; its Error is the only way for the handler to tell a
    /// failed call from a successful one.
    /// </summary>
    public delegate void SyncRollbackRemoveInfoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    public partial class SyncInsertRemoveOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Keeps the array passed to the constructor as it is; only element 0 is ever read, so any
        /// further elements are ignored by this class.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Internal, so only code inside this assembly can create one; the exception, cancelled
        /// flag and user state go to the base class, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal SyncInsertRemoveOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stores the reference, not a copy, so a later write to that same array changes what
            // Result returns on its next read.
            this.results = results;
        }
        
        /// <summary>
        /// Nothing is cached: every read repeats the check and the cast, so reading it twice after
        /// a failure throws twice.
        /// </summary>
        public string Result {
            get {
                // Throws TargetInvocationException wrapping Error when Error is set, otherwise
                // InvalidOperationException when Cancelled is true; only a completed, uncancelled
                // call reaches the cast below.
                this.RaiseExceptionIfNecessary();
                // A reference cast: results {"OK"} gives "OK" and results {null} gives null, while
                // a non-string element throws InvalidCastException; a null or empty array throws
                // before any cast.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class BldSedBloodANDEntryInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Element 0 of this array must hold a BloodOrderInfo[] or null for Result to succeed.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Called with the outcome of the send-and-entry operation; cancellation and error are kept
        /// by the base class, not in the results array.
        /// </summary>
        internal BldSedBloodANDEntryInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Has the same element type as the SelectBloodOrderInfo, EntryBloodInfo and
        /// SelectEntryBloodInfo arguments, so their results can be processed alike.
        /// </summary>
        public BloodOrderInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast returns the array held in results itself, so the caller and this object
                // share one instance; a null element gives a null array, not an empty one.
                return ((BloodOrderInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class SendBloodInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// For this operation, element 0 is expected to be a boxed bool.
        /// </summary>
        private object[] results;
        
        internal SendBloodInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Yields a bool, so a handler cannot tell "false" from "no answer" except through Error
        /// and Cancelled.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing: results {true} gives true; results {null} throws
                // NullReferenceException, and a boxed string such as "true" throws
                // InvalidCastException, so null never silently becomes false.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class DeleteBloodInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteBloodInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // As elsewhere, the array is held as given and is read only when Result is accessed.
            this.results = results;
        }
        
        /// <summary>
        /// Same bool shape as the SendBloodInfo result, but the handler delegate is bound to this
        /// class, so the two arguments types cannot be swapped.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0 to bool after the error and cancellation check; results
                // {false} simply returns false.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class GetSendBloodInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSendBloodInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Despite the Get in the operation's name, this Result is only a bool flag, not a set of
        /// blood records.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a boxed bool; any other element type makes this line throw
                // InvalidCastException.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class DeleteSendSingleBloodInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteSendSingleBloodInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Another bool outcome; a handler should read it only after confirming that Error is null
        /// and Cancelled is false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // results {true} returns true; an empty array throws IndexOutOfRangeException
                // here, after the error check has passed.
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class InPatientInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// For this operation, element 0 is expected to be a boxed int.
        /// </summary>
        private object[] results;
        
        internal InPatientInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An int Result; what its values mean is decided by the service, and this class passes
        /// them through unchanged.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs an exact int: results {5} gives 5, a boxed long 5L throws
                // InvalidCastException, and null throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class InCureInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InCureInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same int shape as the InPatientInfo result; each value reaches the caller exactly as it
        /// was placed in element 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // results {0} returns 0, which looks the same as any other zero reply, so failures
                // must be detected through Error, not through this value.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class InSecondPatientInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InSecondPatientInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Int Result for the second patient-info operation, held apart from the first by its own
        /// arguments and delegate types.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0; a boxed short or decimal would throw InvalidCastException
                // here rather than be converted.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class InSecondCureInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal InSecondCureInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Int Result for the second cure-info operation, paired with
        /// InSecondCureInfoCompletedEventHandler.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same exact-type unboxing as the other int results: results {-1} returns -1
                // unchanged.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class GetApplyBillCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplyBillCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// A string Result; contrast GetApplyBillInfoCompletedEventArgs, whose Result is an int.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element returns null without any exception, so a null Result does not by
                // itself mean the call failed.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetTestInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTestInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Test information arrives as a single string; any structure inside it is left to the
        /// caller to parse.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast after the check; results {""} returns the empty string unchanged.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetMatchInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMatchInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String Result for the match information; reading it during or after a cancellation
        /// throws InvalidOperationException.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetMatchAnnulInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMatchAnnulInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Same string shape as the match information; the two differ only in their delegate and
        /// arguments types.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetSendToClinicalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSendToClinicalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// One string carries the send-to-clinical reply; this class does no trimming or validation
        /// of it.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetSendBackInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSendBackInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String Result; when Error is set, Result throws TargetInvocationException and the
        /// original exception is its InnerException.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetRejectInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRejectInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Reject information comes back as one string taken from element 0.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetRollbackApplyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRollbackApplyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the apply rollback; each read repeats the error check before the cast.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetBloodRollBackCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBloodRollBackCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the blood rollback, kept apart from the apply rollback by its own
        /// delegate and arguments types.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetSendToHospitalInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSendToHospitalInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String Result for the send-to-hospital information; only element 0 of the results array
        /// is consulted.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetBloodSendRollbackInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBloodSendRollbackInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the send rollback; a non-string element throws InvalidCastException
        /// when it is read.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetTranReactionInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTranReactionInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Transfusion reaction information arrives as a string and is returned unchanged.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SelectNationalityInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectNationalityInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The dictionary lookups from here to SelectUseTypeInfo each return an array of their own
        /// dictionary type.
        /// </summary>
        public NationalityDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The NationalityDic[] stored in element 0 is returned by reference; editing it
                // also changes what later reads of Result return.
                return ((NationalityDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectNationInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectNationInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Returns NationDic[]; a null element gives null, so a caller iterating over it should
        /// test for null first.
        /// </summary>
        public NationDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((NationDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectProductInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectProductInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Product dictionary rows as a ProductDic[], unchanged from element 0.
        /// </summary>
        public ProductDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectProductNameInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectProductNameInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Product name rows as a ProductNameDic[], a different element type from ProductDic[], so
        /// the two results cannot be cast to each other.
        /// </summary>
        public ProductNameDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ProductNameDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectOfficeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectOfficeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Office dictionary rows; an OfficeDic[] or null, never a converted value.
        /// </summary>
        public OfficeDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OfficeDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectBedAreaInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectBedAreaInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Bed area dictionary rows as a BedAreaDic[].
        /// </summary>
        public BedAreaDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BedAreaDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectIllnessInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectIllnessInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Illness dictionary rows as an IllnessDic[]; a cast from any other array type throws
        /// InvalidCastException.
        /// </summary>
        public IllnessDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((IllnessDic[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectUseTypeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectUseTypeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Use type dictionary rows as a UseTypeDic[], the last of the dictionary result shapes
        /// here.
        /// </summary>
        public UseTypeDic[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UseTypeDic[])(this.results[0]));
            }
        }
    }
    
    public partial class GetApplyBillInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetApplyBillInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// An int Result, although GetApplyBill above yields a string; a handler wired to one
        /// cannot reuse the other's result logic.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // results {12} returns 12; a boxed string "12" throws InvalidCastException, since
                // no parsing happens here.
                return ((int)(this.results[0]));
            }
        }
    }
    
    public partial class SyncRollbackRemoveOutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncRollbackRemoveOutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the remove rollback, the result type of the handler declared first in
        /// this file.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class GetBloodCheckInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBloodCheckInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Blood check information as one string from element 0.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class BalanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal BalanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// The balance reply is a string; any number inside it is not parsed by this class.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // After the check, results {"0"} returns the text "0", not a numeric zero.
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SyncHISBloodPartSendInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncHISBloodPartSendInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the partial send sync; reading it after a failure throws, so handlers
        /// should test Error first.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SyncHISBloodPartBackInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncHISBloodPartBackInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the partial return sync, shaped like the partial send result.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SyncHISBloodPartRejectInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncHISBloodPartRejectInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// String reply for the partial reject sync, the third of the partial operations with this
        /// shape.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    public partial class SyncPatientInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncPatientInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Bool reply for the patient sync; element 0 must hold a boxed bool.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SyncCureInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SyncCureInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Bool reply for the cure sync; results {null} throws NullReferenceException rather than
        /// returning false.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SelectBloodSendInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectBloodSendInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Sent-blood records as a BloodSentInfo[], a different element type from the
        /// BloodOrderInfo[] used by the order results.
        /// </summary>
        public BloodSentInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BloodSentInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectChargeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectChargeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Has the same HisChargeInfo[] type as the QueryChargeInfo and SelectAllCharge results.
        /// </summary>
        public HisChargeInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HisChargeInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class QueryChargeInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal QueryChargeInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Charge query rows; the array in element 0 is returned itself, not copied.
        /// </summary>
        public HisChargeInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HisChargeInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectAllChargeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectAllChargeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// All-charge rows as a HisChargeInfo[]; a null element yields null, not an empty array.
        /// </summary>
        public HisChargeInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((HisChargeInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class ModiChargeTransCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ModiChargeTransCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Bool reply for the charge transaction change; only an unfailed, uncancelled completion
        /// reaches the unboxing.
        /// </summary>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    public partial class SelectBloodOrderInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectBloodOrderInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Blood order rows as a BloodOrderInfo[], the same element type as the entry and
        /// send-and-entry results.
        /// </summary>
        public BloodOrderInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BloodOrderInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class EntryBloodInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal EntryBloodInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Entry returns order rows too, so the result of an entry can be handled like the result
        /// of a select.
        /// </summary>
        public BloodOrderInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BloodOrderInfo[])(this.results[0]));
            }
        }
    }
    
    public partial class SelectEntryBloodInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SelectEntryBloodInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <summary>
        /// Selected entry rows as a BloodOrderInfo[], the last typed arguments class in this file.
        /// </summary>
        public BloodOrderInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast reuses the stored array; an element that is not a BloodOrderInfo[]
                // throws InvalidCastException here.
                return ((BloodOrderInfo[])(this.results[0]));
            }
        }
    }
    
}
