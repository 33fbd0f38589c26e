/*
 * Declares the completion plumbing for the event-based asynchronous calls of the GLS SOAP client:
 * a handler delegate for each operation and, for the operations declared first, an EventArgs class
 * that carries the operation's result. Each EventArgs is built from the object array the call
 * returned, together with any exception, a cancellation flag and the caller's state object. It
 * exposes the first array element, cast to the operation's return type. Reading Result first calls
 * RaiseExceptionIfNecessary, so a failed call rethrows its error wrapped in a
 * TargetInvocationException and a cancelled call throws InvalidOperationException instead of
 * returning a value.
 */
namespace i_KurierGLS.glspoland {

    /// <summary>
    /// Handler type for the completion of the login call; the handler receives the sender and the
    /// args, whose Result is a Session.
    /// </summary>
    public delegate void adeLoginCompletedEventHandler(object sender, adeLoginCompletedEventArgs e);

    public partial class adeLoginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw return values in call order. Only element 0 is read, so an empty array
        /// makes Result throw IndexOutOfRangeException.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these args. The
        /// exception, cancelled flag and userState go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal adeLoginCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Session Result {
            get {
                // This runs before the array is touched, so a failed or cancelled call throws here
                // and never reaches the cast.
                this.RaiseExceptionIfNecessary();
                // Casts element 0 to Session: a null element gives null, and an element of another
                // type throws InvalidCastException.
                return ((Session)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The logout completion has the same shape as login and also yields a Session.
    /// </summary>
    public delegate void adeLogoutCompletedEventHandler(object sender, adeLogoutCompletedEventArgs e);

    public partial class adeLogoutCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adeLogoutCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Logout's result type matches login's, so handlers for both can read e.Result the same
        /// way.
        /// </summary>
        public Session Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Session)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The handler for the Profile_GetIDs completion; unlike most operations here, it yields an
    /// array.
    /// </summary>
    public delegate void adeProfile_GetIDsCompletedEventHandler(object sender, adeProfile_GetIDsCompletedEventArgs e);

    public partial class adeProfile_GetIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adeProfile_GetIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public Profile[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast applies to the array object itself, so element 0 must already be a
                // Profile[]; an object[] holding Profile items would throw InvalidCastException.
                return ((Profile[])(this.results[0]));
            }
        }
    }

    public delegate void adeProfile_ChangeCompletedEventHandler(object sender, adeProfile_ChangeCompletedEventArgs e);

    public partial class adeProfile_ChangeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adeProfile_ChangeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Profile_Change returns a single Profile rather than an array.
        /// </summary>
        public Profile Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Profile)(this.results[0]));
            }
        }
    }

    public delegate void adePreparingBox_InsertCompletedEventHandler(object sender, adePreparingBox_InsertCompletedEventArgs e);

    public partial class adePreparingBox_InsertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePreparingBox_InsertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// PreparingBox_Insert yields a ConsignID, whose id field holds the returned number as a
        /// long.
        /// </summary>
        public ConsignID Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsignID)(this.results[0]));
            }
        }
    }

    public delegate void adePreparingBox_DeleteConsignCompletedEventHandler(object sender, adePreparingBox_DeleteConsignCompletedEventArgs e);

    public partial class adePreparingBox_DeleteConsignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePreparingBox_DeleteConsignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// DeleteConsign also yields a ConsignID, the same type that Insert returns, read from
        /// element 0 in the same way.
        /// </summary>
        public ConsignID Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ConsignID)(this.results[0]));
            }
        }
    }

    public delegate void adePreparingBox_GetConsignDocsCompletedEventHandler(object sender, adePreparingBox_GetConsignDocsCompletedEventArgs e);

    public partial class adePreparingBox_GetConsignDocsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePreparingBox_GetConsignDocsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// GetConsignDocs yields a DocLabelIdent, which declares no fields of its own.
        /// </summary>
        public DocLabelIdent Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocLabelIdent)(this.results[0]));
            }
        }
    }

    public delegate void adePickup_CreateCompletedEventHandler(object sender, adePickup_CreateCompletedEventArgs e);

    public partial class adePickup_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePickup_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Pickup_Create yields a PickupID; ctrPrzesylkiGLS uses the id of a PickupID as the key
        /// for storing and fetching a confirmation.
        /// </summary>
        public PickupID Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PickupID)(this.results[0]));
            }
        }
    }

    public delegate void adePickup_GetReceiptCompletedEventHandler(object sender, adePickup_GetReceiptCompletedEventArgs e);

    public partial class adePickup_GetReceiptCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePickup_GetReceiptCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Pickup_GetReceipt yields a DocReceipt, whose receipt field is a string.
        /// </summary>
        public DocReceipt Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocReceipt)(this.results[0]));
            }
        }
    }

    public delegate void adePickup_GetIdentCompletedEventHandler(object sender, adePickup_GetIdentCompletedEventArgs e);

    public partial class adePickup_GetIdentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePickup_GetIdentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Pickup_GetIdent yields a DocIdent, which declares no fields of its own.
        /// </summary>
        public DocIdent Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocIdent)(this.results[0]));
            }
        }
    }

    public delegate void adePreparingBox_GetConsignCompletedEventHandler(object sender, adePreparingBox_GetConsignCompletedEventArgs e);

    public partial class adePreparingBox_GetConsignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePreparingBox_GetConsignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// PreparingBox_GetConsign, Pickup_GetConsign and Pickup_ParcelNumberSearch all yield a
        /// Consign, yet each has its own args class, so each event keeps a distinct args type.
        /// </summary>
        public Consign Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Consign)(this.results[0]));
            }
        }
    }

    public delegate void adePickup_GetConsignCompletedEventHandler(object sender, adePickup_GetConsignCompletedEventArgs e);

    public partial class adePickup_GetConsignCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePickup_GetConsignCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Same cast as the PreparingBox variant; only the operation that raised the event differs.
        /// </summary>
        public Consign Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Consign)(this.results[0]));
            }
        }
    }

    public delegate void adePickup_ParcelNumberSearchCompletedEventHandler(object sender, adePickup_ParcelNumberSearchCompletedEventArgs e);

    public partial class adePickup_ParcelNumberSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePickup_ParcelNumberSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The search by parcel number also returns a whole Consign rather than a bare id.
        /// </summary>
        public Consign Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Consign)(this.results[0]));
            }
        }
    }

    public delegate void adePreparingBox_GetConsignLabelsCompletedEventHandler(object sender, adePreparingBox_GetConsignLabelsCompletedEventArgs e);

    public partial class adePreparingBox_GetConsignLabelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePreparingBox_GetConsignLabelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// PreparingBox_GetConsignLabels yields DocLabels, whose labels field is a string.
        /// </summary>
        public DocLabels Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocLabels)(this.results[0]));
            }
        }
    }

    public delegate void adePickup_GetConsignLabelsCompletedEventHandler(object sender, adePickup_GetConsignLabelsCompletedEventArgs e);

    public partial class adePickup_GetConsignLabelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal adePickup_GetConsignLabelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The Pickup group's label call yields the same DocLabels type as the PreparingBox
        /// group's.
        /// </summary>
        public DocLabels Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocLabels)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// Each remaining delegate has the same shape: object sender plus an args type named after the
    /// operation with CompletedEventArgs appended.
    /// </summary>
    public delegate void adePickup_GetLabelsCompletedEventHandler(object sender, adePickup_GetLabelsCompletedEventArgs e);

    public delegate void adePickup_GetIDsCompletedEventHandler(object sender, adePickup_GetIDsCompletedEventArgs e);

    public delegate void adePickup_GetCompletedEventHandler(object sender, adePickup_GetCompletedEventArgs e);

    public delegate void adePreparingBox_GetConsignIDsCompletedEventHandler(object sender, adePreparingBox_GetConsignIDsCompletedEventArgs e);

    public delegate void adePickup_GetConsignIDsCompletedEventHandler(object sender, adePickup_GetConsignIDsCompletedEventArgs e);

    public delegate void adePickup_DeleteConsignCompletedEventHandler(object sender, adePickup_DeleteConsignCompletedEventArgs e);

    /// <summary>
    /// The handlers from here on cover the zip, services, Pfc and SendAddr groups of operations.
    /// </summary>
    public delegate void adeZip_GetCityCompletedEventHandler(object sender, adeZip_GetCityCompletedEventArgs e);

    public delegate void adeServices_GetAllowedCompletedEventHandler(object sender, adeServices_GetAllowedCompletedEventArgs e);

    public delegate void adeServices_GetGuaranteedCompletedEventHandler(object sender, adeServices_GetGuaranteedCompletedEventArgs e);

    public delegate void adeServices_GetMaxCODCompletedEventHandler(object sender, adeServices_GetMaxCODCompletedEventArgs e);

    public delegate void adeServices_GetMaxParcelWeightsCompletedEventHandler(object sender, adeServices_GetMaxParcelWeightsCompletedEventArgs e);

    public delegate void adePfc_GetStatusCompletedEventHandler(object sender, adePfc_GetStatusCompletedEventArgs e);

    public delegate void adePfc_GetDictionaryCompletedEventHandler(object sender, adePfc_GetDictionaryCompletedEventArgs e);

    public delegate void adeSendAddr_GetStatusCompletedEventHandler(object sender, adeSendAddr_GetStatusCompletedEventArgs e);

    public delegate void adeSendAddr_GetDictionaryCompletedEventHandler(object sender, adeSendAddr_GetDictionaryCompletedEventArgs e);
}
