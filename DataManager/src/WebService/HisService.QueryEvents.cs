/*
 * Keeps one subscriber list per completion event for a client proxy class built on
 * SoapHttpClientProtocol, twenty-seven in all, each a delegate stored in a private field. Every
 * public event sends its add and remove accessors through two shared generic helpers,
 * AddEventHandler and RemoveEventHandler. These helpers build a new delegate and publish it with
 * an atomic compare-and-swap, retrying until no other thread has changed the field in between. No
 * accessor takes a lock, so subscribing and unsubscribing from several threads at once does not
 * drop a concurrent change.
 */
namespace DataManager.WebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these fields starts as null and holds the combined invocation list for the event
        /// of the matching name. It is replaced as a whole, never edited in place, and only the
        /// helpers below write it, receiving it by ref.
        /// </summary>
        private BldSedBloodANDEntryInfoCompletedEventHandler bldSedBloodANDEntryInfoCompleted;
        
        private SendBloodInfoCompletedEventHandler sendBloodInfoCompleted;
        
        private DeleteBloodInfoCompletedEventHandler deleteBloodInfoCompleted;
        
        private GetSendBloodInfoCompletedEventHandler getSendBloodInfoCompleted;
        
        private DeleteSendSingleBloodInfoCompletedEventHandler deleteSendSingleBloodInfoCompleted;
        
        private InPatientInfoCompletedEventHandler inPatientInfoCompleted;
        
        private InCureInfoCompletedEventHandler inCureInfoCompleted;
        
        private InSecondPatientInfoCompletedEventHandler inSecondPatientInfoCompleted;
        
        private InSecondCureInfoCompletedEventHandler inSecondCureInfoCompleted;
        
        private GetApplyBillCompletedEventHandler getApplyBillCompleted;
        
        private GetTestInfoCompletedEventHandler getTestInfoCompleted;
        
        private GetMatchInfoCompletedEventHandler getMatchInfoCompleted;
        
        private GetMatchAnnulInfoCompletedEventHandler getMatchAnnulInfoCompleted;
        
        private GetSendToClinicalCompletedEventHandler getSendToClinicalCompleted;
        
        private GetSendBackInfoCompletedEventHandler getSendBackInfoCompleted;
        
        private GetRejectInfoCompletedEventHandler getRejectInfoCompleted;
        
        private GetRollbackApplyCompletedEventHandler getRollbackApplyCompleted;
        
        private GetBloodRollBackCompletedEventHandler getBloodRollBackCompleted;
        
        private GetSendToHospitalInfoCompletedEventHandler getSendToHospitalInfoCompleted;
        
        private GetBloodSendRollbackInfoCompletedEventHandler getBloodSendRollbackInfoCompleted;
        
        private GetTranReactionInfoCompletedEventHandler getTranReactionInfoCompleted;
        
        private SelectNationalityInfoCompletedEventHandler selectNationalityInfoCompleted;
        
        private SelectNationInfoCompletedEventHandler selectNationInfoCompleted;
        
        private SelectProductInfoCompletedEventHandler selectProductInfoCompleted;
        
        private SelectProductNameInfoCompletedEventHandler selectProductNameInfoCompleted;
        
        private SelectOfficeInfoCompletedEventHandler selectOfficeInfoCompleted;
        
        private SelectBedAreaInfoCompletedEventHandler selectBedAreaInfoCompleted;
        
        /// <summary>
        /// Subscribes value by combining it onto the current list and swapping the result in only
        /// if the field still holds the list it was built from. Adding null leaves the list as it
        /// is, and adding the same handler twice puts it in the list twice.
        /// </summary>
        private static void AddEventHandler<T>(ref T handlerField, T value) where T : class {
            // The field is read once before the loop. Later rounds use the fresh value that
            // CompareExchange hands back instead of reading the field again.
            T current = handlerField;
            T previous;
            // The loop condition compares references through object, not with delegate equality,
            // which treats two lists with the same targets as equal and could mistake a different
            // but equal list for the one that was read.
            do {
                previous = current;
                // The casts pass through object because a type parameter constrained only to class
                // cannot be converted straight to Delegate. Combine(null, A) yields A itself, and
                // Combine(A, B) yields a new delegate that calls A and then B.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange writes combined only when the field still equals previous, and
                // it returns what the field held. For example, if another thread stored B after
                // previous was read as null, the call returns B. The loop then repeats with
                // previous set to B and stores B+A, so neither update is lost.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <summary>
        /// Unsubscribes with the same retry pattern as AddEventHandler. Removing a handler that is
        /// not in the list leaves the list unchanged, and removing the only handler sets the field
        /// back to null. If a handler was added twice, one call removes a single copy, the last one
        /// in the list.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Delegate.Remove returns a new list without value and never alters previous, so a
                // thread that already copied the old list can still invoke it in full.
                T reduced = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // A failed swap means the list changed in the meantime. The loop retries on the
                // returned list, so a handler that another thread added meanwhile survives the
                // removal.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, reduced, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <remarks/>
        public event BldSedBloodANDEntryInfoCompletedEventHandler BldSedBloodANDEntryInfoCompleted {
            // Every event below follows this pattern, passing its own private field by ref so that
            // the helper's compare-and-swap acts on the field itself and not on a copy of the
            // delegate.
            add { AddEventHandler(ref bldSedBloodANDEntryInfoCompleted, value); }
            remove { RemoveEventHandler(ref bldSedBloodANDEntryInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SendBloodInfoCompletedEventHandler SendBloodInfoCompleted {
            add { AddEventHandler(ref sendBloodInfoCompleted, value); }
            remove { RemoveEventHandler(ref sendBloodInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event DeleteBloodInfoCompletedEventHandler DeleteBloodInfoCompleted {
            add { AddEventHandler(ref deleteBloodInfoCompleted, value); }
            remove { RemoveEventHandler(ref deleteBloodInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetSendBloodInfoCompletedEventHandler GetSendBloodInfoCompleted {
            add { AddEventHandler(ref getSendBloodInfoCompleted, value); }
            remove { RemoveEventHandler(ref getSendBloodInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event DeleteSendSingleBloodInfoCompletedEventHandler DeleteSendSingleBloodInfoCompleted {
            add { AddEventHandler(ref deleteSendSingleBloodInfoCompleted, value); }
            remove { RemoveEventHandler(ref deleteSendSingleBloodInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event InPatientInfoCompletedEventHandler InPatientInfoCompleted {
            add { AddEventHandler(ref inPatientInfoCompleted, value); }
            remove { RemoveEventHandler(ref inPatientInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event InCureInfoCompletedEventHandler InCureInfoCompleted {
            add { AddEventHandler(ref inCureInfoCompleted, value); }
            remove { RemoveEventHandler(ref inCureInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event InSecondPatientInfoCompletedEventHandler InSecondPatientInfoCompleted {
            add { AddEventHandler(ref inSecondPatientInfoCompleted, value); }
            remove { RemoveEventHandler(ref inSecondPatientInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event InSecondCureInfoCompletedEventHandler InSecondCureInfoCompleted {
            add { AddEventHandler(ref inSecondCureInfoCompleted, value); }
            remove { RemoveEventHandler(ref inSecondCureInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetApplyBillCompletedEventHandler GetApplyBillCompleted {
            add { AddEventHandler(ref getApplyBillCompleted, value); }
            remove { RemoveEventHandler(ref getApplyBillCompleted, value); }
        }
        
        /// <remarks/>
        public event GetTestInfoCompletedEventHandler GetTestInfoCompleted {
            add { AddEventHandler(ref getTestInfoCompleted, value); }
            remove { RemoveEventHandler(ref getTestInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetMatchInfoCompletedEventHandler GetMatchInfoCompleted {
            add { AddEventHandler(ref getMatchInfoCompleted, value); }
            remove { RemoveEventHandler(ref getMatchInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetMatchAnnulInfoCompletedEventHandler GetMatchAnnulInfoCompleted {
            add { AddEventHandler(ref getMatchAnnulInfoCompleted, value); }
            remove { RemoveEventHandler(ref getMatchAnnulInfoCompleted, value); }
        }

        /// <summary>
        /// Has no remarks tag, unlike its neighbours, but its accessors behave the same way.
        /// </summary>
        public event GetSendToClinicalCompletedEventHandler GetSendToClinicalCompleted {
            add { AddEventHandler(ref getSendToClinicalCompleted, value); }
            remove { RemoveEventHandler(ref getSendToClinicalCompleted, value); }
        }

        public event GetSendBackInfoCompletedEventHandler GetSendBackInfoCompleted {
            add { AddEventHandler(ref getSendBackInfoCompleted, value); }
            remove { RemoveEventHandler(ref getSendBackInfoCompleted, value); }
        }

        public event GetRejectInfoCompletedEventHandler GetRejectInfoCompleted {
            add { AddEventHandler(ref getRejectInfoCompleted, value); }
            remove { RemoveEventHandler(ref getRejectInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetRollbackApplyCompletedEventHandler GetRollbackApplyCompleted {
            add { AddEventHandler(ref getRollbackApplyCompleted, value); }
            remove { RemoveEventHandler(ref getRollbackApplyCompleted, value); }
        }
        
        /// <remarks/>
        public event GetBloodRollBackCompletedEventHandler GetBloodRollBackCompleted {
            add { AddEventHandler(ref getBloodRollBackCompleted, value); }
            remove { RemoveEventHandler(ref getBloodRollBackCompleted, value); }
        }
        
        /// <remarks/>
        public event GetSendToHospitalInfoCompletedEventHandler GetSendToHospitalInfoCompleted {
            add { AddEventHandler(ref getSendToHospitalInfoCompleted, value); }
            remove { RemoveEventHandler(ref getSendToHospitalInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetBloodSendRollbackInfoCompletedEventHandler GetBloodSendRollbackInfoCompleted {
            add { AddEventHandler(ref getBloodSendRollbackInfoCompleted, value); }
            remove { RemoveEventHandler(ref getBloodSendRollbackInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event GetTranReactionInfoCompletedEventHandler GetTranReactionInfoCompleted {
            add { AddEventHandler(ref getTranReactionInfoCompleted, value); }
            remove { RemoveEventHandler(ref getTranReactionInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectNationalityInfoCompletedEventHandler SelectNationalityInfoCompleted {
            add { AddEventHandler(ref selectNationalityInfoCompleted, value); }
            remove { RemoveEventHandler(ref selectNationalityInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectNationInfoCompletedEventHandler SelectNationInfoCompleted {
            add { AddEventHandler(ref selectNationInfoCompleted, value); }
            remove { RemoveEventHandler(ref selectNationInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectProductInfoCompletedEventHandler SelectProductInfoCompleted {
            add { AddEventHandler(ref selectProductInfoCompleted, value); }
            remove { RemoveEventHandler(ref selectProductInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectProductNameInfoCompletedEventHandler SelectProductNameInfoCompleted {
            add { AddEventHandler(ref selectProductNameInfoCompleted, value); }
            remove { RemoveEventHandler(ref selectProductNameInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectOfficeInfoCompletedEventHandler SelectOfficeInfoCompleted {
            add { AddEventHandler(ref selectOfficeInfoCompleted, value); }
            remove { RemoveEventHandler(ref selectOfficeInfoCompleted, value); }
        }
        
        /// <remarks/>
        public event SelectBedAreaInfoCompletedEventHandler SelectBedAreaInfoCompleted {
            // The last event pair uses the same helpers. A new event needs its own field and this
            // same two-line add and remove body to get the same lock-free behaviour.
            add { AddEventHandler(ref selectBedAreaInfoCompleted, value); }
            remove { RemoveEventHandler(ref selectBedAreaInfoCompleted, value); }
        }
    }
}
