namespace DataManager.WebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class HisService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private BldSedBloodANDEntryInfoCompletedEventHandler ae;
        
        private SendBloodInfoCompletedEventHandler af;
        
        private DeleteBloodInfoCompletedEventHandler ag;
        
        private GetSendBloodInfoCompletedEventHandler ah;
        
        private DeleteSendSingleBloodInfoCompletedEventHandler ai;
        
        private InPatientInfoCompletedEventHandler aj;
        
        private InCureInfoCompletedEventHandler ak;
        
        private InSecondPatientInfoCompletedEventHandler al;
        
        private InSecondCureInfoCompletedEventHandler am;
        
        private GetApplyBillCompletedEventHandler an;
        
        private GetTestInfoCompletedEventHandler ao;
        
        private GetMatchInfoCompletedEventHandler ap;
        
        private GetMatchAnnulInfoCompletedEventHandler aq;
        
        private GetSendToClinicalCompletedEventHandler ar;
        
        private GetSendBackInfoCompletedEventHandler at;
        
        private GetRejectInfoCompletedEventHandler au;
        
        private GetRollbackApplyCompletedEventHandler av;
        
        private GetBloodRollBackCompletedEventHandler aw;
        
        private GetSendToHospitalInfoCompletedEventHandler ax;
        
        private GetBloodSendRollbackInfoCompletedEventHandler ay;
        
        private GetTranReactionInfoCompletedEventHandler az;
        
        private SelectNationalityInfoCompletedEventHandler ba;
        
        private SelectNationInfoCompletedEventHandler bb;
        
        private SelectProductInfoCompletedEventHandler bc;
        
        private SelectProductNameInfoCompletedEventHandler bd;
        
        private SelectOfficeInfoCompletedEventHandler be;
        
        private SelectBedAreaInfoCompletedEventHandler bf;
        
        /// <summary>
        /// Lock-free subscription shared by every event below. T is constrained only to class, so
        /// the casts go through object, and a T that is not a delegate type fails with
        /// InvalidCastException.
        /// </summary>
        private static void AddEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Combine builds a new delegate and never changes previous, so a lost race just
                // discards combined. With a null field the result is value itself, and with a null
                // value it is the current list.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // CompareExchange writes only if the field still holds previous, and returns what
                // it found. A mismatch means another thread changed the list in between, so the
                // loop retries with that newer list and no handler is lost.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, combined, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <summary>
        /// Counterpart of AddEventHandler that takes a handler out with the same compare-and-swap
        /// retry.
        /// </summary>
        private static void RemoveEventHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T previous;
            do {
                previous = current;
                // Remove takes out the last matching occurrence and returns the list unchanged if
                // value is absent. Removing the only handler yields null, which leaves the event
                // with no subscribers.
                T reduced = (T)(object)System.Delegate.Remove((System.Delegate)(object)previous, (System.Delegate)(object)value);
                // The loop retries the same way as the add, so two concurrent removals cannot
                // restore each other's handler.
                current = System.Threading.Interlocked.CompareExchange<T>(ref handlerField, reduced, previous);
            } while ((object)current != (object)previous);
        }
        
        /// <remarks/>
        public event BldSedBloodANDEntryInfoCompletedEventHandler BldSedBloodANDEntryInfoCompleted {
            // Each event must keep its own backing field. Pointing two events at one field would
            // run one event's handlers when the other completes.
            add { AddEventHandler(ref ae, value); }
            remove { RemoveEventHandler(ref ae, value); }
        }
        
        /// <remarks/>
        public event SendBloodInfoCompletedEventHandler SendBloodInfoCompleted {
            add { AddEventHandler(ref af, value); }
            remove { RemoveEventHandler(ref af, value); }
        }
        
        /// <remarks/>
        public event DeleteBloodInfoCompletedEventHandler DeleteBloodInfoCompleted {
            add { AddEventHandler(ref ag, value); }
            remove { RemoveEventHandler(ref ag, value); }
        }
        
        /// <remarks/>
        public event GetSendBloodInfoCompletedEventHandler GetSendBloodInfoCompleted {
            add { AddEventHandler(ref ah, value); }
            remove { RemoveEventHandler(ref ah, value); }
        }
        
        /// <remarks/>
        public event DeleteSendSingleBloodInfoCompletedEventHandler DeleteSendSingleBloodInfoCompleted {
            add { AddEventHandler(ref ai, value); }
            remove { RemoveEventHandler(ref ai, value); }
        }
        
        /// <remarks/>
        public event InPatientInfoCompletedEventHandler InPatientInfoCompleted {
            add { AddEventHandler(ref aj, value); }
            remove { RemoveEventHandler(ref aj, value); }
        }
        
        /// <remarks/>
        public event InCureInfoCompletedEventHandler InCureInfoCompleted {
            add { AddEventHandler(ref ak, value); }
            remove { RemoveEventHandler(ref ak, value); }
        }
        
        /// <remarks/>
        public event InSecondPatientInfoCompletedEventHandler InSecondPatientInfoCompleted {
            add { AddEventHandler(ref al, value); }
            remove { RemoveEventHandler(ref al, value); }
        }
        
        /// <remarks/>
        public event InSecondCureInfoCompletedEventHandler InSecondCureInfoCompleted {
            add { AddEventHandler(ref am, value); }
            remove { RemoveEventHandler(ref am, value); }
        }
        
        /// <remarks/>
        public event GetApplyBillCompletedEventHandler GetApplyBillCompleted {
            add { AddEventHandler(ref an, value); }
            remove { RemoveEventHandler(ref an, value); }
        }
        
        /// <remarks/>
        public event GetTestInfoCompletedEventHandler GetTestInfoCompleted {
            add { AddEventHandler(ref ao, value); }
            remove { RemoveEventHandler(ref ao, value); }
        }
        
        /// <remarks/>
        public event GetMatchInfoCompletedEventHandler GetMatchInfoCompleted {
            add { AddEventHandler(ref ap, value); }
            remove { RemoveEventHandler(ref ap, value); }
        }
        
        /// <remarks/>
        public event GetMatchAnnulInfoCompletedEventHandler GetMatchAnnulInfoCompleted {
            add { AddEventHandler(ref aq, value); }
            remove { RemoveEventHandler(ref aq, value); }
        }

        public event GetSendToClinicalCompletedEventHandler GetSendToClinicalCompleted {
            add { AddEventHandler(ref ar, value); }
            remove { RemoveEventHandler(ref ar, value); }
        }

        public event GetSendBackInfoCompletedEventHandler GetSendBackInfoCompleted {
            add { AddEventHandler(ref at, value); }
            remove { RemoveEventHandler(ref at, value); }
        }

        public event GetRejectInfoCompletedEventHandler GetRejectInfoCompleted {
            add { AddEventHandler(ref au, value); }
            remove { RemoveEventHandler(ref au, value); }
        }
        
        /// <remarks/>
        public event GetRollbackApplyCompletedEventHandler GetRollbackApplyCompleted {
            add { AddEventHandler(ref av, value); }
            remove { RemoveEventHandler(ref av, value); }
        }
        
        /// <remarks/>
        public event GetBloodRollBackCompletedEventHandler GetBloodRollBackCompleted {
            add { AddEventHandler(ref aw, value); }
            remove { RemoveEventHandler(ref aw, value); }
        }
        
        /// <remarks/>
        public event GetSendToHospitalInfoCompletedEventHandler GetSendToHospitalInfoCompleted {
            add { AddEventHandler(ref ax, value); }
            remove { RemoveEventHandler(ref ax, value); }
        }
        
        /// <remarks/>
        public event GetBloodSendRollbackInfoCompletedEventHandler GetBloodSendRollbackInfoCompleted {
            add { AddEventHandler(ref ay, value); }
            remove { RemoveEventHandler(ref ay, value); }
        }
        
        /// <remarks/>
        public event GetTranReactionInfoCompletedEventHandler GetTranReactionInfoCompleted {
            add { AddEventHandler(ref az, value); }
            remove { RemoveEventHandler(ref az, value); }
        }
        
        /// <remarks/>
        public event SelectNationalityInfoCompletedEventHandler SelectNationalityInfoCompleted {
            add { AddEventHandler(ref ba, value); }
            remove { RemoveEventHandler(ref ba, value); }
        }
        
        /// <remarks/>
        public event SelectNationInfoCompletedEventHandler SelectNationInfoCompleted {
            add { AddEventHandler(ref bb, value); }
            remove { RemoveEventHandler(ref bb, value); }
        }
        
        /// <remarks/>
        public event SelectProductInfoCompletedEventHandler SelectProductInfoCompleted {
            add { AddEventHandler(ref bc, value); }
            remove { RemoveEventHandler(ref bc, value); }
        }
        
        /// <remarks/>
        public event SelectProductNameInfoCompletedEventHandler SelectProductNameInfoCompleted {
            add { AddEventHandler(ref bd, value); }
            remove { RemoveEventHandler(ref bd, value); }
        }
        
        /// <remarks/>
        public event SelectOfficeInfoCompletedEventHandler SelectOfficeInfoCompleted {
            add { AddEventHandler(ref be, value); }
            remove { RemoveEventHandler(ref be, value); }
        }
        
        /// <remarks/>
        public event SelectBedAreaInfoCompletedEventHandler SelectBedAreaInfoCompleted {
            add { AddEventHandler(ref bf, value); }
            remove { RemoveEventHandler(ref bf, value); }
        }
    }
}
