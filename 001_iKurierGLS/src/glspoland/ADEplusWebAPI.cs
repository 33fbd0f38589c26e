/*
 * Wraps a remote SOAP service in a client class. Each remote operation has a blocking method that
 * calls Invoke and casts the first returned value. Each also has two Async overloads that call
 * InvokeAsync and report back through a callback field kept for that operation and a public
 * Completed event. The endpoint address comes from application settings when the client is built.
 * The Url and UseDefaultCredentials properties share one flag, so the process's default
 * credentials are switched on only for a localhost endpoint on a high port, and switched off again
 * when such an endpoint is replaced, unless the caller chose them. Every operation except adeLogin
 * takes a session string first; adeLogin takes a user name and password and returns a Session.
 */
namespace i_KurierGLS.glspoland {
    using System;
    
    
    /// <summary>
    /// These attributes let the debugger step over the class's members, make design tools open the
    /// class as code, and name the SOAP binding the methods belong to. SoapInclude registers Parcel
    /// with the SOAP-encoded serializer, so Parcel objects are recognised when they turn up in
    /// places typed more generally than Parcel itself.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.79.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ADEplusWebAPIBinding", Namespace="https://127.0.0.1")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(Parcel))]
    public class ADEplusWebAPI : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds one callback per remote operation. It stays null until the first Async call of
        /// that operation creates it, and the same delegate is then reused for every later
        /// asynchronous call of that operation. All async login completions therefore pass through
        /// OnadeLoginOperationCompleted, whatever userState they carry.
        /// </summary>
        private System.Threading.SendOrPostCallback adeLoginOperationCompleted;
        
        /// <summary>
        /// The delegate only forwards to OnadeLogoutOperationCompleted. The results and userState
        /// of a particular call arrive with each completion as the callback's argument, so one
        /// delegate serves any number of outstanding logouts.
        /// </summary>
        private System.Threading.SendOrPostCallback adeLogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeProfile_GetIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeProfile_ChangeOperationCompleted;
        
        /// <summary>
        /// Only adePreparingBox_InsertAsync writes this field and only InvokeAsync reads it; a
        /// synchronous adePreparingBox_Insert never touches it.
        /// </summary>
        private System.Threading.SendOrPostCallback adePreparingBox_InsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_DeleteConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignDocsOperationCompleted;
        
        /// <summary>
        /// The pickup-creation callback is set up lazily like the others, so a client that never
        /// calls adePickup_CreateAsync never allocates it.
        /// </summary>
        private System.Threading.SendOrPostCallback adePickup_CreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetIdentOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_ParcelNumberSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetLabelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePreparingBox_GetConsignIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_GetConsignIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePickup_DeleteConsignOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeZip_GetCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetAllowedOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetGuaranteedOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetMaxCODOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeServices_GetMaxParcelWeightsOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePfc_GetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback adePfc_GetDictionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback adeSendAddr_GetStatusOperationCompleted;
        
        /// <summary>
        /// This is the last of the per-operation callback fields. Each field above is paired by
        /// name with an On...OperationCompleted method and a public ...Completed event further
        /// down; adding an operation means adding all three.
        /// </summary>
        private System.Threading.SendOrPostCallback adeSendAddr_GetDictionaryOperationCompleted;

        /// <summary>
        /// Records whether the UseDefaultCredentials value counts as chosen by the caller. Any
        /// write through the public UseDefaultCredentials property makes it true, and so does
        /// construction with a non-local URL. It is false only when the constructor itself enabled
        /// default credentials for a local URL. The Url setter reads it to decide whether it may
        /// turn those credentials off again.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <summary>
        /// Reads the endpoint from the settings entry and assigns it through the Url property
        /// below, then sets the credential policy once from that address. During this assignment
        /// the flag still holds its default false, so whether the Url setter clears credentials
        /// depends only on what base.Url already held.
        /// </summary>
        public ADEplusWebAPI() {
            this.Url = global::i_KurierGLS.Properties.Settings.Default.i_KurierGLS_glspoland_ADEplusWebAPI;
            // For example, a settings value naming localhost on port 8080 makes
            // IsLocalFileSystemWebService return true and enters this branch. A localhost URL with
            // no port uses http's default port 80 and goes to the else branch, as does any other
            // host.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Writing through this class's own UseDefaultCredentials property also sets the
                // flag to true as a side effect, which the next line undoes.
                this.UseDefaultCredentials = true;
                // This line must come after the one above. Resetting the flag marks these
                // credentials as the constructor's choice rather than the caller's, so a later Url
                // change to a non-local address may switch them off. With the two lines swapped,
                // the flag would stay true and the credentials would stay on.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local endpoint the credentials keep the base class setting. Once true,
                // the flag is never set back to false (only the constructor's local branch writes
                // false), so for this instance the Url setter will never change credentials.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Url so that changing the endpoint can also undo the constructor's
        /// automatic credential choice. Reads go straight to the base property.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // All three tests must pass: the old address is local, the credentials were set by
                // the constructor rather than a caller, and the new address is not local. Moving
                // from localhost port 8080 to a remote host turns default credentials off. Moving
                // from localhost 8080 to localhost 9090 leaves them on. Because of
                // short-circuiting, the new value is parsed only when the first two tests pass.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes the base property directly so the flag stays false. Going through
                    // this class's UseDefaultCredentials setter would instead record the change as
                    // the caller's choice.
                    base.UseDefaultCredentials = false;
                }
                // The new address is stored only after the credential decision, because the check
                // above has to compare against the previous base.Url.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the inherited property so that every caller write can be recorded. Reads return
        /// the base value unchanged.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any caller write, true or false, counts as explicit, and setting the flag stops
                // the Url setter from overriding the value later. Only the constructor writes here
                // and then clears the flag again.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Raised once for each adeLoginAsync call that finishes, through
        /// OnadeLoginOperationCompleted. If nothing is subscribed, that completion is discarded,
        /// including any error it carries.
        /// </summary>
        public event adeLoginCompletedEventHandler adeLoginCompleted;
        
        public event adeLogoutCompletedEventHandler adeLogoutCompleted;
        
        public event adeProfile_GetIDsCompletedEventHandler adeProfile_GetIDsCompleted;
        
        public event adeProfile_ChangeCompletedEventHandler adeProfile_ChangeCompleted;
        
        /// <summary>
        /// Subscribers read the ConsignID result, the error and the cancellation state from the
        /// event arguments. adePreparingBox_InsertAsync itself returns nothing.
        /// </summary>
        public event adePreparingBox_InsertCompletedEventHandler adePreparingBox_InsertCompleted;
        
        public event adePreparingBox_DeleteConsignCompletedEventHandler adePreparingBox_DeleteConsignCompleted;
        
        public event adePreparingBox_GetConsignDocsCompletedEventHandler adePreparingBox_GetConsignDocsCompleted;
        
        /// <summary>
        /// This is the only route by which an asynchronous pickup creation delivers its PickupID to
        /// the caller.
        /// </summary>
        public event adePickup_CreateCompletedEventHandler adePickup_CreateCompleted;
        
        public event adePickup_GetReceiptCompletedEventHandler adePickup_GetReceiptCompleted;
        
        public event adePickup_GetIdentCompletedEventHandler adePickup_GetIdentCompleted;
        
        public event adePreparingBox_GetConsignCompletedEventHandler adePreparingBox_GetConsignCompleted;
        
        public event adePickup_GetConsignCompletedEventHandler adePickup_GetConsignCompleted;
        
        public event adePickup_ParcelNumberSearchCompletedEventHandler adePickup_ParcelNumberSearchCompleted;
        
        public event adePreparingBox_GetConsignLabelsCompletedEventHandler adePreparingBox_GetConsignLabelsCompleted;
        
        public event adePickup_GetConsignLabelsCompletedEventHandler adePickup_GetConsignLabelsCompleted;
        
        public event adePickup_GetLabelsCompletedEventHandler adePickup_GetLabelsCompleted;
        
        public event adePickup_GetIDsCompletedEventHandler adePickup_GetIDsCompleted;
        
        /// <summary>
        /// Each event has its own delegate type, matching an EventArgs class named after the
        /// operation, so handlers for different operations are not interchangeable.
        /// </summary>
        public event adePickup_GetCompletedEventHandler adePickup_GetCompleted;
        
        public event adePreparingBox_GetConsignIDsCompletedEventHandler adePreparingBox_GetConsignIDsCompleted;
        
        public event adePickup_GetConsignIDsCompletedEventHandler adePickup_GetConsignIDsCompleted;
        
        public event adePickup_DeleteConsignCompletedEventHandler adePickup_DeleteConsignCompleted;
        
        public event adeZip_GetCityCompletedEventHandler adeZip_GetCityCompleted;
        
        public event adeServices_GetAllowedCompletedEventHandler adeServices_GetAllowedCompleted;
        
        public event adeServices_GetGuaranteedCompletedEventHandler adeServices_GetGuaranteedCompleted;
        
        public event adeServices_GetMaxCODCompletedEventHandler adeServices_GetMaxCODCompleted;
        
        public event adeServices_GetMaxParcelWeightsCompletedEventHandler adeServices_GetMaxParcelWeightsCompleted;
        
        public event adePfc_GetStatusCompletedEventHandler adePfc_GetStatusCompleted;
        
        public event adePfc_GetDictionaryCompletedEventHandler adePfc_GetDictionaryCompleted;
        
        public event adeSendAddr_GetStatusCompletedEventHandler adeSendAddr_GetStatusCompleted;
        
        /// <summary>
        /// This is the last of the completion events; each one is raised only by the
        /// On...OperationCompleted method of the same name.
        /// </summary>
        public event adeSendAddr_GetDictionaryCompletedEventHandler adeSendAddr_GetDictionaryCompleted;
        
        /// <summary>
        /// RPC-style SOAP: parameters are sent as elements named after the C# parameters, in the
        /// order of the argument array. The action string on this attribute is sent as the
        /// SOAPAction header, and the return attribute names the response element that becomes
        /// results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeLogin", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Session adeLogin(string user_name, string user_password) {
            // Invoke finds this method by the name string, so the string must match the C# method
            // name exactly; renaming only the method breaks the call. A SOAP fault or transport
            // failure comes out of here as an exception, not as a return value.
            object[] results = this.Invoke("adeLogin", new object[] {
                        user_name,
                        user_password});
            // results[0] holds the deserialized return element. A null element stays null through
            // the cast, and an object of another type throws InvalidCastException.
            return ((Session)(results[0]));
        }
        
        public void adeLoginAsync(string user_name, string user_password) {
            // This shorter overload passes a null userState. Its completion arguments then carry
            // null as UserState, so handlers cannot tell two such logins apart by their state.
            this.adeLoginAsync(user_name, user_password, null);
        }
        
        public void adeLoginAsync(string user_name, string user_password, object userState) {
            // The callback is created on first use only. Every later async login reuses it.
            if ((this.adeLoginOperationCompleted == null)) {
                this.adeLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLoginOperationCompleted);
            }
            // Starts the request and returns at once, before any response. The argument order must
            // match the synchronous adeLogin, because both calls map the array onto that method's
            // signature.
            this.InvokeAsync("adeLogin", new object[] {
                        user_name,
                        user_password}, this.adeLoginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async login finishes. It copies the results, error, cancel flag and
        /// userState from the base class's InvokeCompletedEventArgs into
        /// adeLoginCompletedEventArgs, so a failed call is reported through Error instead of being
        /// thrown.
        /// </summary>
        private void OnadeLoginOperationCompleted(object arg) {
            if ((this.adeLoginCompleted != null)) {
                // The cast holds because InvokeAsync hands this kind of argument to the callback
                // it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeLoginCompleted(this, new adeLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeLogout", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Session adeLogout(string session) {
            object[] results = this.Invoke("adeLogout", new object[] {
                        session});
            // The cast assumes the reply is a Session; any other type throws InvalidCastException.
            return ((Session)(results[0]));
        }
        
        public void adeLogoutAsync(string session) {
            this.adeLogoutAsync(session, null);
        }
        
        /// <summary>
        /// Cancelling needs the same userState object that was passed here, so a logout started
        /// through the shorter overload has no distinct state to cancel it by.
        /// </summary>
        public void adeLogoutAsync(string session, object userState) {
            if ((this.adeLogoutOperationCompleted == null)) {
                this.adeLogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeLogoutOperationCompleted);
            }
            this.InvokeAsync("adeLogout", new object[] {
                        session}, this.adeLogoutOperationCompleted, userState);
        }
        
        private void OnadeLogoutOperationCompleted(object arg) {
            if ((this.adeLogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState reach the handler unchanged from the base class,
                // so one handler can serve logouts started with different states.
                this.adeLogoutCompleted(this, new adeLogoutCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeProfile_GetIDs", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Profile[] adeProfile_GetIDs(string session) {
            object[] results = this.Invoke("adeProfile_GetIDs", new object[] {
                        session});
            // The array is cast as a whole; no per-element conversion happens here.
            return ((Profile[])(results[0]));
        }
        
        public void adeProfile_GetIDsAsync(string session) {
            this.adeProfile_GetIDsAsync(session, null);
        }
        
        public void adeProfile_GetIDsAsync(string session, object userState) {
            if ((this.adeProfile_GetIDsOperationCompleted == null)) {
                this.adeProfile_GetIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeProfile_GetIDsOperationCompleted);
            }
            this.InvokeAsync("adeProfile_GetIDs", new object[] {
                        session}, this.adeProfile_GetIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Here the Results array carries the Profile array at index 0, and
        /// adeProfile_GetIDsCompletedEventArgs receives the whole Results array unchanged.
        /// </summary>
        private void OnadeProfile_GetIDsOperationCompleted(object arg) {
            if ((this.adeProfile_GetIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeProfile_GetIDsCompleted(this, new adeProfile_GetIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeProfile_Change", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Profile adeProfile_Change(string session, long id) {
            object[] results = this.Invoke("adeProfile_Change", new object[] {
                        session,
                        id});
            // The reply is a single Profile, unlike adeProfile_GetIDs, which returns an array.
            return ((Profile)(results[0]));
        }
        
        public void adeProfile_ChangeAsync(string session, long id) {
            this.adeProfile_ChangeAsync(session, id, null);
        }
        
        public void adeProfile_ChangeAsync(string session, long id, object userState) {
            if ((this.adeProfile_ChangeOperationCompleted == null)) {
                this.adeProfile_ChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeProfile_ChangeOperationCompleted);
            }
            // The boxed id is captured in the array at call time, so changing the caller's
            // variable afterwards does not affect the request.
            this.InvokeAsync("adeProfile_Change", new object[] {
                        session,
                        id}, this.adeProfile_ChangeOperationCompleted, userState);
        }
        
        private void OnadeProfile_ChangeOperationCompleted(object arg) {
            if ((this.adeProfile_ChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeProfile_ChangeCompleted(this, new adeProfile_ChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePreparingBox_Insert", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ConsignID adePreparingBox_Insert(string session, Consign consign_prep_data) {
            // The Consign object's contents are serialized when the request is written. Changing
            // the object during a call therefore has no place to take effect in the synchronous
            // path, because Invoke does not return until the reply is read.
            object[] results = this.Invoke("adePreparingBox_Insert", new object[] {
                        session,
                        consign_prep_data});
            return ((ConsignID)(results[0]));
        }
        
        public void adePreparingBox_InsertAsync(string session, Consign consign_prep_data) {
            this.adePreparingBox_InsertAsync(session, consign_prep_data, null);
        }
        
        /// <summary>
        /// In the async path the Consign reference sits in the argument array until the request is
        /// serialized, so the caller should leave the object alone until the completion event
        /// arrives.
        /// </summary>
        public void adePreparingBox_InsertAsync(string session, Consign consign_prep_data, object userState) {
            if ((this.adePreparingBox_InsertOperationCompleted == null)) {
                this.adePreparingBox_InsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_InsertOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_Insert", new object[] {
                        session,
                        consign_prep_data}, this.adePreparingBox_InsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// The ConsignID reaches subscribers through adePreparingBox_InsertCompletedEventArgs;
        /// without a subscriber it is lost.
        /// </summary>
        private void OnadePreparingBox_InsertOperationCompleted(object arg) {
            if ((this.adePreparingBox_InsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_InsertCompleted(this, new adePreparingBox_InsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePreparingBox_DeleteConsign", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ConsignID adePreparingBox_DeleteConsign(string session, long id) {
            object[] results = this.Invoke("adePreparingBox_DeleteConsign", new object[] {
                        session,
                        id});
            return ((ConsignID)(results[0]));
        }
        
        public void adePreparingBox_DeleteConsignAsync(string session, long id) {
            this.adePreparingBox_DeleteConsignAsync(session, id, null);
        }
        
        public void adePreparingBox_DeleteConsignAsync(string session, long id, object userState) {
            if ((this.adePreparingBox_DeleteConsignOperationCompleted == null)) {
                this.adePreparingBox_DeleteConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_DeleteConsignOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_DeleteConsign", new object[] {
                        session,
                        id}, this.adePreparingBox_DeleteConsignOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_DeleteConsignOperationCompleted(object arg) {
            if ((this.adePreparingBox_DeleteConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_DeleteConsignCompleted(this, new adePreparingBox_DeleteConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePreparingBox_GetConsignDocs", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DocLabelIdent adePreparingBox_GetConsignDocs(string session, long id, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetConsignDocs", new object[] {
                        session,
                        id,
                        mode});
            // The returned object's type comes from the response element; the cast only checks
            // that it is a DocLabelIdent.
            return ((DocLabelIdent)(results[0]));
        }
        
        public void adePreparingBox_GetConsignDocsAsync(string session, long id, string mode) {
            this.adePreparingBox_GetConsignDocsAsync(session, id, mode, null);
        }
        
        /// <summary>
        /// The mode argument stays third in the array to match the synchronous signature.
        /// Reordering it here would send it under a different parameter position.
        /// </summary>
        public void adePreparingBox_GetConsignDocsAsync(string session, long id, string mode, object userState) {
            if ((this.adePreparingBox_GetConsignDocsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignDocsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignDocsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignDocs", new object[] {
                        session,
                        id,
                        mode}, this.adePreparingBox_GetConsignDocsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignDocsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignDocsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignDocsCompleted(this, new adePreparingBox_GetConsignDocsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_Create", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public PickupID adePickup_Create(string session, long[] consigns_ids, string desc) {
            // The long array travels as one element of the argument array, not as separate
            // parameters.
            object[] results = this.Invoke("adePickup_Create", new object[] {
                        session,
                        consigns_ids,
                        desc});
            return ((PickupID)(results[0]));
        }
        
        public void adePickup_CreateAsync(string session, long[] consigns_ids, string desc) {
            this.adePickup_CreateAsync(session, consigns_ids, desc, null);
        }
        
        /// <summary>
        /// The array reference is held until the request is serialized, so the caller should not
        /// modify consigns_ids before the completion event.
        /// </summary>
        public void adePickup_CreateAsync(string session, long[] consigns_ids, string desc, object userState) {
            if ((this.adePickup_CreateOperationCompleted == null)) {
                this.adePickup_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_CreateOperationCompleted);
            }
            this.InvokeAsync("adePickup_Create", new object[] {
                        session,
                        consigns_ids,
                        desc}, this.adePickup_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// The PickupID is delivered only through adePickup_CreateCompleted. Checking Error there
        /// is the only way to learn that creation failed.
        /// </summary>
        private void OnadePickup_CreateOperationCompleted(object arg) {
            if ((this.adePickup_CreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_CreateCompleted(this, new adePickup_CreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetReceipt", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DocReceipt adePickup_GetReceipt(string session, long id, string mode) {
            object[] results = this.Invoke("adePickup_GetReceipt", new object[] {
                        session,
                        id,
                        mode});
            return ((DocReceipt)(results[0]));
        }
        
        public void adePickup_GetReceiptAsync(string session, long id, string mode) {
            this.adePickup_GetReceiptAsync(session, id, mode, null);
        }
        
        public void adePickup_GetReceiptAsync(string session, long id, string mode, object userState) {
            if ((this.adePickup_GetReceiptOperationCompleted == null)) {
                this.adePickup_GetReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetReceiptOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetReceipt", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetReceiptOperationCompleted, userState);
        }
        
        private void OnadePickup_GetReceiptOperationCompleted(object arg) {
            if ((this.adePickup_GetReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetReceiptCompleted(this, new adePickup_GetReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetIdent", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DocIdent adePickup_GetIdent(string session, long id) {
            object[] results = this.Invoke("adePickup_GetIdent", new object[] {
                        session,
                        id});
            return ((DocIdent)(results[0]));
        }
        
        public void adePickup_GetIdentAsync(string session, long id) {
            this.adePickup_GetIdentAsync(session, id, null);
        }
        
        public void adePickup_GetIdentAsync(string session, long id, object userState) {
            if ((this.adePickup_GetIdentOperationCompleted == null)) {
                this.adePickup_GetIdentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetIdentOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetIdent", new object[] {
                        session,
                        id}, this.adePickup_GetIdentOperationCompleted, userState);
        }
        
        private void OnadePickup_GetIdentOperationCompleted(object arg) {
            if ((this.adePickup_GetIdentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetIdentCompleted(this, new adePickup_GetIdentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePreparingBox_GetConsign", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Consign adePreparingBox_GetConsign(string session, long id) {
            object[] results = this.Invoke("adePreparingBox_GetConsign", new object[] {
                        session,
                        id});
            return ((Consign)(results[0]));
        }
        
        public void adePreparingBox_GetConsignAsync(string session, long id) {
            this.adePreparingBox_GetConsignAsync(session, id, null);
        }
        
        public void adePreparingBox_GetConsignAsync(string session, long id, object userState) {
            if ((this.adePreparingBox_GetConsignOperationCompleted == null)) {
                this.adePreparingBox_GetConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsign", new object[] {
                        session,
                        id}, this.adePreparingBox_GetConsignOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignCompleted(this, new adePreparingBox_GetConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetConsign", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Consign adePickup_GetConsign(string session, long id) {
            object[] results = this.Invoke("adePickup_GetConsign", new object[] {
                        session,
                        id});
            return ((Consign)(results[0]));
        }
        
        public void adePickup_GetConsignAsync(string session, long id) {
            this.adePickup_GetConsignAsync(session, id, null);
        }
        
        public void adePickup_GetConsignAsync(string session, long id, object userState) {
            if ((this.adePickup_GetConsignOperationCompleted == null)) {
                this.adePickup_GetConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsign", new object[] {
                        session,
                        id}, this.adePickup_GetConsignOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignCompleted(this, new adePickup_GetConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_ParcelNumberSearch", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Consign adePickup_ParcelNumberSearch(string session, string number) {
            object[] results = this.Invoke("adePickup_ParcelNumberSearch", new object[] {
                        session,
                        number});
            return ((Consign)(results[0]));
        }
        
        public void adePickup_ParcelNumberSearchAsync(string session, string number) {
            this.adePickup_ParcelNumberSearchAsync(session, number, null);
        }
        
        public void adePickup_ParcelNumberSearchAsync(string session, string number, object userState) {
            if ((this.adePickup_ParcelNumberSearchOperationCompleted == null)) {
                this.adePickup_ParcelNumberSearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_ParcelNumberSearchOperationCompleted);
            }
            this.InvokeAsync("adePickup_ParcelNumberSearch", new object[] {
                        session,
                        number}, this.adePickup_ParcelNumberSearchOperationCompleted, userState);
        }
        
        private void OnadePickup_ParcelNumberSearchOperationCompleted(object arg) {
            if ((this.adePickup_ParcelNumberSearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_ParcelNumberSearchCompleted(this, new adePickup_ParcelNumberSearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePreparingBox_GetConsignLabels", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DocLabels adePreparingBox_GetConsignLabels(string session, long id, string mode) {
            object[] results = this.Invoke("adePreparingBox_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode});
            return ((DocLabels)(results[0]));
        }
        
        public void adePreparingBox_GetConsignLabelsAsync(string session, long id, string mode) {
            this.adePreparingBox_GetConsignLabelsAsync(session, id, mode, null);
        }
        
        public void adePreparingBox_GetConsignLabelsAsync(string session, long id, string mode, object userState) {
            if ((this.adePreparingBox_GetConsignLabelsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignLabelsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode}, this.adePreparingBox_GetConsignLabelsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignLabelsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignLabelsCompleted(this, new adePreparingBox_GetConsignLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetConsignLabels", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DocLabels adePickup_GetConsignLabels(string session, long id, string mode) {
            object[] results = this.Invoke("adePickup_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode});
            return ((DocLabels)(results[0]));
        }
        
        public void adePickup_GetConsignLabelsAsync(string session, long id, string mode) {
            this.adePickup_GetConsignLabelsAsync(session, id, mode, null);
        }
        
        public void adePickup_GetConsignLabelsAsync(string session, long id, string mode, object userState) {
            if ((this.adePickup_GetConsignLabelsOperationCompleted == null)) {
                this.adePickup_GetConsignLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignLabelsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignLabels", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetConsignLabelsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignLabelsOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignLabelsCompleted(this, new adePickup_GetConsignLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetLabels", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public DocLabels adePickup_GetLabels(string session, long id, string mode) {
            object[] results = this.Invoke("adePickup_GetLabels", new object[] {
                        session,
                        id,
                        mode});
            return ((DocLabels)(results[0]));
        }
        
        public void adePickup_GetLabelsAsync(string session, long id, string mode) {
            this.adePickup_GetLabelsAsync(session, id, mode, null);
        }
        
        public void adePickup_GetLabelsAsync(string session, long id, string mode, object userState) {
            if ((this.adePickup_GetLabelsOperationCompleted == null)) {
                this.adePickup_GetLabelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetLabelsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetLabels", new object[] {
                        session,
                        id,
                        mode}, this.adePickup_GetLabelsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetLabelsOperationCompleted(object arg) {
            if ((this.adePickup_GetLabelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetLabelsCompleted(this, new adePickup_GetLabelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetIDs", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public long[] adePickup_GetIDs(string session, long id_start) {
            object[] results = this.Invoke("adePickup_GetIDs", new object[] {
                        session,
                        id_start});
            // long[] is a reference type, so a null reply passes through the cast without error.
            return ((long[])(results[0]));
        }
        
        public void adePickup_GetIDsAsync(string session, long id_start) {
            this.adePickup_GetIDsAsync(session, id_start, null);
        }
        
        public void adePickup_GetIDsAsync(string session, long id_start, object userState) {
            if ((this.adePickup_GetIDsOperationCompleted == null)) {
                this.adePickup_GetIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetIDsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetIDs", new object[] {
                        session,
                        id_start}, this.adePickup_GetIDsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetIDsOperationCompleted(object arg) {
            if ((this.adePickup_GetIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetIDsCompleted(this, new adePickup_GetIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_Get", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Pickup adePickup_Get(string session, long id) {
            object[] results = this.Invoke("adePickup_Get", new object[] {
                        session,
                        id});
            return ((Pickup)(results[0]));
        }
        
        public void adePickup_GetAsync(string session, long id) {
            this.adePickup_GetAsync(session, id, null);
        }
        
        public void adePickup_GetAsync(string session, long id, object userState) {
            if ((this.adePickup_GetOperationCompleted == null)) {
                this.adePickup_GetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetOperationCompleted);
            }
            this.InvokeAsync("adePickup_Get", new object[] {
                        session,
                        id}, this.adePickup_GetOperationCompleted, userState);
        }
        
        private void OnadePickup_GetOperationCompleted(object arg) {
            if ((this.adePickup_GetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetCompleted(this, new adePickup_GetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePreparingBox_GetConsignIDs", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public long[] adePreparingBox_GetConsignIDs(string session, long id_start) {
            object[] results = this.Invoke("adePreparingBox_GetConsignIDs", new object[] {
                        session,
                        id_start});
            return ((long[])(results[0]));
        }
        
        public void adePreparingBox_GetConsignIDsAsync(string session, long id_start) {
            this.adePreparingBox_GetConsignIDsAsync(session, id_start, null);
        }
        
        public void adePreparingBox_GetConsignIDsAsync(string session, long id_start, object userState) {
            if ((this.adePreparingBox_GetConsignIDsOperationCompleted == null)) {
                this.adePreparingBox_GetConsignIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePreparingBox_GetConsignIDsOperationCompleted);
            }
            this.InvokeAsync("adePreparingBox_GetConsignIDs", new object[] {
                        session,
                        id_start}, this.adePreparingBox_GetConsignIDsOperationCompleted, userState);
        }
        
        private void OnadePreparingBox_GetConsignIDsOperationCompleted(object arg) {
            if ((this.adePreparingBox_GetConsignIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePreparingBox_GetConsignIDsCompleted(this, new adePreparingBox_GetConsignIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_GetConsignIDs", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public long[] adePickup_GetConsignIDs(string session, long id, long id_start) {
            // The order here must stay id, then id_start, to match the parameter order above.
            object[] results = this.Invoke("adePickup_GetConsignIDs", new object[] {
                        session,
                        id,
                        id_start});
            return ((long[])(results[0]));
        }
        
        public void adePickup_GetConsignIDsAsync(string session, long id, long id_start) {
            this.adePickup_GetConsignIDsAsync(session, id, id_start, null);
        }
        
        /// <summary>
        /// The async version keeps the same id, id_start order; a mismatch with the synchronous
        /// method would send the values under the wrong parameters.
        /// </summary>
        public void adePickup_GetConsignIDsAsync(string session, long id, long id_start, object userState) {
            if ((this.adePickup_GetConsignIDsOperationCompleted == null)) {
                this.adePickup_GetConsignIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_GetConsignIDsOperationCompleted);
            }
            this.InvokeAsync("adePickup_GetConsignIDs", new object[] {
                        session,
                        id,
                        id_start}, this.adePickup_GetConsignIDsOperationCompleted, userState);
        }
        
        private void OnadePickup_GetConsignIDsOperationCompleted(object arg) {
            if ((this.adePickup_GetConsignIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_GetConsignIDsCompleted(this, new adePickup_GetConsignIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePickup_DeleteConsign", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ConsignID adePickup_DeleteConsign(string session, long id) {
            object[] results = this.Invoke("adePickup_DeleteConsign", new object[] {
                        session,
                        id});
            return ((ConsignID)(results[0]));
        }
        
        public void adePickup_DeleteConsignAsync(string session, long id) {
            this.adePickup_DeleteConsignAsync(session, id, null);
        }
        
        public void adePickup_DeleteConsignAsync(string session, long id, object userState) {
            if ((this.adePickup_DeleteConsignOperationCompleted == null)) {
                this.adePickup_DeleteConsignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePickup_DeleteConsignOperationCompleted);
            }
            this.InvokeAsync("adePickup_DeleteConsign", new object[] {
                        session,
                        id}, this.adePickup_DeleteConsignOperationCompleted, userState);
        }
        
        private void OnadePickup_DeleteConsignOperationCompleted(object arg) {
            if ((this.adePickup_DeleteConsignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePickup_DeleteConsignCompleted(this, new adePickup_DeleteConsignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeZip_GetCity", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public City adeZip_GetCity(string session, string country, string zipcode) {
            object[] results = this.Invoke("adeZip_GetCity", new object[] {
                        session,
                        country,
                        zipcode});
            return ((City)(results[0]));
        }
        
        public void adeZip_GetCityAsync(string session, string country, string zipcode) {
            this.adeZip_GetCityAsync(session, country, zipcode, null);
        }
        
        public void adeZip_GetCityAsync(string session, string country, string zipcode, object userState) {
            if ((this.adeZip_GetCityOperationCompleted == null)) {
                this.adeZip_GetCityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeZip_GetCityOperationCompleted);
            }
            this.InvokeAsync("adeZip_GetCity", new object[] {
                        session,
                        country,
                        zipcode}, this.adeZip_GetCityOperationCompleted, userState);
        }
        
        private void OnadeZip_GetCityOperationCompleted(object arg) {
            if ((this.adeZip_GetCityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeZip_GetCityCompleted(this, new adeZip_GetCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeServices_GetAllowed", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ServicesAllowed adeServices_GetAllowed(string session) {
            object[] results = this.Invoke("adeServices_GetAllowed", new object[] {
                        session});
            return ((ServicesAllowed)(results[0]));
        }
        
        public void adeServices_GetAllowedAsync(string session) {
            this.adeServices_GetAllowedAsync(session, null);
        }
        
        public void adeServices_GetAllowedAsync(string session, object userState) {
            if ((this.adeServices_GetAllowedOperationCompleted == null)) {
                this.adeServices_GetAllowedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetAllowedOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetAllowed", new object[] {
                        session}, this.adeServices_GetAllowedOperationCompleted, userState);
        }
        
        private void OnadeServices_GetAllowedOperationCompleted(object arg) {
            if ((this.adeServices_GetAllowedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetAllowedCompleted(this, new adeServices_GetAllowedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeServices_GetGuaranteed", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public ServicesAllowed adeServices_GetGuaranteed(string session, string zipcode) {
            object[] results = this.Invoke("adeServices_GetGuaranteed", new object[] {
                        session,
                        zipcode});
            return ((ServicesAllowed)(results[0]));
        }
        
        public void adeServices_GetGuaranteedAsync(string session, string zipcode) {
            this.adeServices_GetGuaranteedAsync(session, zipcode, null);
        }
        
        public void adeServices_GetGuaranteedAsync(string session, string zipcode, object userState) {
            if ((this.adeServices_GetGuaranteedOperationCompleted == null)) {
                this.adeServices_GetGuaranteedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetGuaranteedOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetGuaranteed", new object[] {
                        session,
                        zipcode}, this.adeServices_GetGuaranteedOperationCompleted, userState);
        }
        
        private void OnadeServices_GetGuaranteedOperationCompleted(object arg) {
            if ((this.adeServices_GetGuaranteedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetGuaranteedCompleted(this, new adeServices_GetGuaranteedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeServices_GetMaxCOD", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public CODMax adeServices_GetMaxCOD(string session) {
            object[] results = this.Invoke("adeServices_GetMaxCOD", new object[] {
                        session});
            return ((CODMax)(results[0]));
        }
        
        public void adeServices_GetMaxCODAsync(string session) {
            this.adeServices_GetMaxCODAsync(session, null);
        }
        
        public void adeServices_GetMaxCODAsync(string session, object userState) {
            if ((this.adeServices_GetMaxCODOperationCompleted == null)) {
                this.adeServices_GetMaxCODOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetMaxCODOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetMaxCOD", new object[] {
                        session}, this.adeServices_GetMaxCODOperationCompleted, userState);
        }
        
        private void OnadeServices_GetMaxCODOperationCompleted(object arg) {
            if ((this.adeServices_GetMaxCODCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetMaxCODCompleted(this, new adeServices_GetMaxCODCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeServices_GetMaxParcelWeights", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public WeightMax adeServices_GetMaxParcelWeights(string session) {
            object[] results = this.Invoke("adeServices_GetMaxParcelWeights", new object[] {
                        session});
            return ((WeightMax)(results[0]));
        }
        
        public void adeServices_GetMaxParcelWeightsAsync(string session) {
            this.adeServices_GetMaxParcelWeightsAsync(session, null);
        }
        
        public void adeServices_GetMaxParcelWeightsAsync(string session, object userState) {
            if ((this.adeServices_GetMaxParcelWeightsOperationCompleted == null)) {
                this.adeServices_GetMaxParcelWeightsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeServices_GetMaxParcelWeightsOperationCompleted);
            }
            this.InvokeAsync("adeServices_GetMaxParcelWeights", new object[] {
                        session}, this.adeServices_GetMaxParcelWeightsOperationCompleted, userState);
        }
        
        private void OnadeServices_GetMaxParcelWeightsOperationCompleted(object arg) {
            if ((this.adeServices_GetMaxParcelWeightsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeServices_GetMaxParcelWeightsCompleted(this, new adeServices_GetMaxParcelWeightsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePfc_GetStatus", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Status adePfc_GetStatus(string session) {
            object[] results = this.Invoke("adePfc_GetStatus", new object[] {
                        session});
            return ((Status)(results[0]));
        }
        
        public void adePfc_GetStatusAsync(string session) {
            this.adePfc_GetStatusAsync(session, null);
        }
        
        public void adePfc_GetStatusAsync(string session, object userState) {
            if ((this.adePfc_GetStatusOperationCompleted == null)) {
                this.adePfc_GetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePfc_GetStatusOperationCompleted);
            }
            this.InvokeAsync("adePfc_GetStatus", new object[] {
                        session}, this.adePfc_GetStatusOperationCompleted, userState);
        }
        
        private void OnadePfc_GetStatusOperationCompleted(object arg) {
            if ((this.adePfc_GetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePfc_GetStatusCompleted(this, new adePfc_GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adePfc_GetDictionary", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public string[] adePfc_GetDictionary(string session) {
            object[] results = this.Invoke("adePfc_GetDictionary", new object[] {
                        session});
            return ((string[])(results[0]));
        }
        
        public void adePfc_GetDictionaryAsync(string session) {
            this.adePfc_GetDictionaryAsync(session, null);
        }
        
        public void adePfc_GetDictionaryAsync(string session, object userState) {
            if ((this.adePfc_GetDictionaryOperationCompleted == null)) {
                this.adePfc_GetDictionaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadePfc_GetDictionaryOperationCompleted);
            }
            this.InvokeAsync("adePfc_GetDictionary", new object[] {
                        session}, this.adePfc_GetDictionaryOperationCompleted, userState);
        }
        
        private void OnadePfc_GetDictionaryOperationCompleted(object arg) {
            if ((this.adePfc_GetDictionaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adePfc_GetDictionaryCompleted(this, new adePfc_GetDictionaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeSendAddr_GetStatus", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public Status adeSendAddr_GetStatus(string session) {
            object[] results = this.Invoke("adeSendAddr_GetStatus", new object[] {
                        session});
            return ((Status)(results[0]));
        }
        
        public void adeSendAddr_GetStatusAsync(string session) {
            this.adeSendAddr_GetStatusAsync(session, null);
        }
        
        public void adeSendAddr_GetStatusAsync(string session, object userState) {
            if ((this.adeSendAddr_GetStatusOperationCompleted == null)) {
                this.adeSendAddr_GetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeSendAddr_GetStatusOperationCompleted);
            }
            this.InvokeAsync("adeSendAddr_GetStatus", new object[] {
                        session}, this.adeSendAddr_GetStatusOperationCompleted, userState);
        }
        
        private void OnadeSendAddr_GetStatusOperationCompleted(object arg) {
            if ((this.adeSendAddr_GetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeSendAddr_GetStatusCompleted(this, new adeSendAddr_GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("http://adeplus.gls-poland.com/adeplus/pm1/ade_webapi.php/adeSendAddr_GetDictionary", RequestNamespace="https://127.0.0.1", ResponseNamespace="https://127.0.0.1")]
        [return: System.Xml.Serialization.SoapElementAttribute("return")]
        public SenderAddress[] adeSendAddr_GetDictionary(string session) {
            object[] results = this.Invoke("adeSendAddr_GetDictionary", new object[] {
                        session});
            return ((SenderAddress[])(results[0]));
        }
        
        public void adeSendAddr_GetDictionaryAsync(string session) {
            this.adeSendAddr_GetDictionaryAsync(session, null);
        }
        
        public void adeSendAddr_GetDictionaryAsync(string session, object userState) {
            if ((this.adeSendAddr_GetDictionaryOperationCompleted == null)) {
                this.adeSendAddr_GetDictionaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnadeSendAddr_GetDictionaryOperationCompleted);
            }
            this.InvokeAsync("adeSendAddr_GetDictionary", new object[] {
                        session}, this.adeSendAddr_GetDictionaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// This is the last completion handler. Like the others, it forwards the whole base result
        /// to its own EventArgs type and does nothing when no handler is attached.
        /// </summary>
        private void OnadeSendAddr_GetDictionaryOperationCompleted(object arg) {
            if ((this.adeSendAddr_GetDictionaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.adeSendAddr_GetDictionaryCompleted(this, new adeSendAddr_GetDictionaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Makes the base class's cancellation callable from outside. It finds the call by the
        /// userState object passed to the Async overload, so calls started through the shorter
        /// overloads, which pass null, have no state of their own to target.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Decides "local" from the URL text alone. It returns true only for the host localhost, in
        /// any letter case, with an explicit or default port of 1024 or above. For example,
        /// localhost:8080 gives true, while plain http localhost (port 80) gives false. A numeric
        /// loopback address also gives false, because only the host name text is compared.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty are checked before parsing, so the constructor and the Url setter can
            // pass them without this method throwing.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // The Uri constructor throws UriFormatException for a relative or malformed string,
            // and the exception propagates out of the constructor or the Url setter that called
            // this method.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold: the port test alone accepts any host, and the host test
            // alone would also accept localhost on low ports.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
