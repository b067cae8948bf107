/*
 * Forwards calls to a remote SOAP service through methods on a SoapHttpClientProtocol-derived
 * client, with one group of methods per remote operation. Each blocking method passes its
 * arguments to Invoke in parameter order and, where the operation returns a value, casts the first
 * element of the returned array. Each Async pair sends the same arguments through InvokeAsync with
 * a SendOrPostCallback that is built on first use and then reused. When a call finishes, that
 * callback reaches the matching On...OperationCompleted method, which raises a completion event
 * only if someone has subscribed. Overloads that share a C# name are told apart by the MessageName
 * each one carries, and that MessageName is the string its body passes to Invoke.
 */
#pragma warning disable 1591

namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the PS_DGroup_Set asynchronous call. That operation returns no
        /// value, so only Error, Cancelled and UserState are forwarded, wrapped in a plain
        /// AsyncCompletedEventArgs, and any Results array is ignored.
        /// </summary>
        private void OnPS_DGroup_SetOperationCompleted(object arg) {
            // If nobody has subscribed, the completion is dropped without notice, and that
            // includes an Error from a failed call.
            if ((this.PS_DGroup_SetCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs typed as
                // object, so on that path the cast holds; any other caller passing another type
                // would get an InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing this client as the sender lets one handler serve several client
                // instances, and UserState lets it match the completion to the call that started
                // it.
                this.PS_DGroup_SetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_Mailbox_Alias", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PS_Mailbox_Alias(string LiveID, string emails, bool useExisting) {
            // Invoke serializes the array by position against this method's signature, so the
            // elements must stay in the order LiveID, emails, useExisting. No MessageName is set,
            // so the lookup key is the method name itself. The reply carries no value and is
            // ignored, but a SOAP fault still surfaces as an exception thrown from Invoke.
            this.Invoke("PS_Mailbox_Alias", new object[] {
                        LiveID,
                        emails,
                        useExisting});
        }
        
        /// <remarks/>
        public void PS_Mailbox_AliasAsync(string LiveID, string emails, bool useExisting) {
            // Passes a null userState, so a completion handler cannot tell overlapping
            // PS_Mailbox_Alias calls apart; the four-argument overload lets the caller tag each
            // call.
            this.PS_Mailbox_AliasAsync(LiveID, emails, useExisting, null);
        }

        /// <remarks/>
        public void PS_Mailbox_AliasAsync(string LiveID, string emails, bool useExisting, object userState) {
            // Creates the callback delegate on the first asynchronous call and keeps it for later
            // calls, so repeated calls reuse one delegate instead of allocating a new one.
            if ((this.PS_Mailbox_AliasOperationCompleted == null)) {
                // Binds the callback to this instance's completion method, which InvokeAsync later
                // posts through the synchronization context captured when the call started.
                this.PS_Mailbox_AliasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_Mailbox_AliasOperationCompleted);
            }
            // Returns at once without waiting for the reply. The outcome, including any fault,
            // arrives only through the callback together with the caller's userState.
            this.InvokeAsync("PS_Mailbox_Alias", new object[] {
                        LiveID,
                        emails,
                        useExisting}, this.PS_Mailbox_AliasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for PS_Mailbox_AliasAsync. Like the other void operations, it
        /// reports only success, failure or cancellation and carries no result value.
        /// </summary>
        private void OnPS_Mailbox_AliasOperationCompleted(object arg) {
            // Completion is raised only when a handler is attached to PS_Mailbox_AliasCompleted;
            // otherwise the outcome of the call is lost.
            if ((this.PS_Mailbox_AliasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call does not throw at this point; the exception travels in the Error
                // property for the handler to inspect.
                this.PS_Mailbox_AliasCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_Mailbox_ResetPassword", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PS_Mailbox_ResetPassword(string LiveID, string password, bool forceChangePassword) {
            // Sends LiveID, password and forceChangePassword in that order as child elements of
            // the request. Since nothing is returned, success is known only by the absence of an
            // exception from Invoke.
            this.Invoke("PS_Mailbox_ResetPassword", new object[] {
                        LiveID,
                        password,
                        forceChangePassword});
        }
        
        /// <remarks/>
        public void PS_Mailbox_ResetPasswordAsync(string LiveID, string password, bool forceChangePassword) {
            // Convenience overload that forwards with a null userState.
            this.PS_Mailbox_ResetPasswordAsync(LiveID, password, forceChangePassword, null);
        }

        /// <remarks/>
        public void PS_Mailbox_ResetPasswordAsync(string LiveID, string password, bool forceChangePassword, object userState) {
            // Same lazy, one-time delegate creation as in the other Async methods, kept per client
            // instance.
            if ((this.PS_Mailbox_ResetPasswordOperationCompleted == null)) {
                this.PS_Mailbox_ResetPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_Mailbox_ResetPasswordOperationCompleted);
            }
            // Starts the reset without blocking. The caller learns the outcome only through
            // PS_Mailbox_ResetPasswordCompleted, so with no subscriber a failed reset goes unseen.
            this.InvokeAsync("PS_Mailbox_ResetPassword", new object[] {
                        LiveID,
                        password,
                        forceChangePassword}, this.PS_Mailbox_ResetPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's completion data into the plain AsyncCompletedEventArgs used for
        /// operations without a return value.
        /// </summary>
        private void OnPS_Mailbox_ResetPasswordOperationCompleted(object arg) {
            // The null check guards against raising an event that has no subscribers.
            if ((this.PS_Mailbox_ResetPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PS_Mailbox_ResetPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_Execute1", RequestElementName="PS_Execute1", RequestNamespace="http://solnobex.ws", ResponseElementName="PS_Execute1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PS_Execute1Result")]
        public string PS_Execute(string command) {
            // This overload carries no MessageName, so Invoke looks it up by the name PS_Execute,
            // while the request it sends uses element and action PS_Execute1. For example, a call
            // with command "x" goes out as a PS_Execute1 element holding one command child, and
            // the reply is read from PS_Execute1Result.
            object[] results = this.Invoke("PS_Execute", new object[] {
                        command});
            // results[0] holds the deserialized PS_Execute1Result. A missing or nil element
            // arrives as null, and the cast passes null through rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PS_ExecuteAsync(string command) {
            // Forwards with a null userState, which leaves concurrent single-command calls
            // indistinguishable in the handler.
            this.PS_ExecuteAsync(command, null);
        }

        /// <remarks/>
        public void PS_ExecuteAsync(string command, object userState) {
            // The delegate is created once per client and then reused by later single-command
            // async calls.
            if ((this.PS_ExecuteOperationCompleted == null)) {
                this.PS_ExecuteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_ExecuteOperationCompleted);
            }
            // Uses the same lookup key as the blocking form, so both paths reach the same request
            // element and action.
            this.InvokeAsync("PS_Execute", new object[] {
                        command}, this.PS_ExecuteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this builds a PS_ExecuteCompletedEventArgs that keeps the
        /// Results array, so the handler can read the returned string.
        /// </summary>
        private void OnPS_ExecuteOperationCompleted(object arg) {
            // If no handler is attached, the returned string is discarded.
            if ((this.PS_ExecuteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole; the typed event args are expected to take the string
                // from its first element.
                this.PS_ExecuteCompleted(this, new PS_ExecuteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_Execute2", RequestElementName="PS_Execute2", RequestNamespace="http://solnobex.ws", ResponseElementName="PS_Execute2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="PS_Execute1")]
        [return: System.Xml.Serialization.XmlElementAttribute("PS_Execute2Result")]
        public string PS_Execute(string[] commands) {
            // Four overloads share the name PS_Execute, so Invoke finds this one through
            // MessageName PS_Execute1 rather than through its C# name. The names are offset by
            // one: the lookup key is PS_Execute1, but the request element and action are
            // PS_Execute2 and the reply is read from PS_Execute2Result.
            object[] results = this.Invoke("PS_Execute1", new object[] {
                        commands});
            // The commands array goes out as a single array argument, and the service still
            // answers with one string rather than one string per command.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PS_Execute1Async(string[] commands) {
            // The Async method is named after the MessageName, because PS_ExecuteAsync is already
            // taken by the single-command form.
            this.PS_Execute1Async(commands, null);
        }

        /// <remarks/>
        public void PS_Execute1Async(string[] commands, object userState) {
            // Keeps a separate cached delegate from the single-command path, so each overload
            // completes through its own handler.
            if ((this.PS_Execute1OperationCompleted == null)) {
                this.PS_Execute1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_Execute1OperationCompleted);
            }
            // PS_Execute1 must match the MessageName on the blocking overload, or InvokeAsync
            // cannot find the operation's metadata.
            this.InvokeAsync("PS_Execute1", new object[] {
                        commands}, this.PS_Execute1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises PS_Execute1Completed with the Results array kept, which is how the caller
        /// receives the string answer to the array call.
        /// </summary>
        private void OnPS_Execute1OperationCompleted(object arg) {
            if ((this.PS_Execute1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender, error, cancellation and userState are forwarded unchanged from the
                // library's completion data.
                this.PS_Execute1Completed(this, new PS_Execute1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_Execute3", RequestElementName="PS_Execute3", RequestNamespace="http://solnobex.ws", ResponseElementName="PS_Execute3Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="PS_Execute2")]
        [return: System.Xml.Serialization.XmlElementAttribute("PS_Execute3Result")]
        public string PS_Execute(string command, string domain) {
            // Lookup key PS_Execute2 comes from the MessageName above, while the request goes out
            // as element PS_Execute3. Command and domain are sent in that order.
            object[] results = this.Invoke("PS_Execute2", new object[] {
                        command,
                        domain});
            // Returns whatever string the PS_Execute3Result element holds, or null if the reply
            // omits it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PS_Execute2Async(string command, string domain) {
            // Forwards with a null userState.
            this.PS_Execute2Async(command, domain, null);
        }

        /// <remarks/>
        public void PS_Execute2Async(string command, string domain, object userState) {
            // One delegate per client instance, created on the first asynchronous
            // command-with-domain call.
            if ((this.PS_Execute2OperationCompleted == null)) {
                this.PS_Execute2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_Execute2OperationCompleted);
            }
            // Starts the call under the PS_Execute2 key, matching the blocking overload so both
            // paths send the same request.
            this.InvokeAsync("PS_Execute2", new object[] {
                        command,
                        domain}, this.PS_Execute2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the command-and-domain variant; the string result stays in the Results
        /// array passed to the typed event args.
        /// </summary>
        private void OnPS_Execute2OperationCompleted(object arg) {
            // An unsubscribed PS_Execute2Completed means the returned string and any Error are
            // dropped.
            if ((this.PS_Execute2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PS_Execute2Completed(this, new PS_Execute2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_Execute4", RequestElementName="PS_Execute4", RequestNamespace="http://solnobex.ws", ResponseElementName="PS_Execute4Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="PS_Execute3")]
        [return: System.Xml.Serialization.XmlElementAttribute("PS_Execute4Result")]
        public string PS_Execute(string[] commands, string domain) {
            // The last PS_Execute overload, looked up by MessageName PS_Execute3 and sent as
            // element PS_Execute4. It combines the commands array with a domain, in that order.
            object[] results = this.Invoke("PS_Execute3", new object[] {
                        commands,
                        domain});
            // Same string extraction as the other overloads; the method returns one string
            // whatever the length of commands.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PS_Execute3Async(string[] commands, string domain) {
            // Forwards with a null userState.
            this.PS_Execute3Async(commands, domain, null);
        }

        /// <remarks/>
        public void PS_Execute3Async(string[] commands, string domain, object userState) {
            // The cached delegate is created once and shared by every later PS_Execute3Async call
            // on this client.
            if ((this.PS_Execute3OperationCompleted == null)) {
                this.PS_Execute3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_Execute3OperationCompleted);
            }
            // The key must stay PS_Execute3 to line up with the blocking overload's MessageName.
            this.InvokeAsync("PS_Execute3", new object[] {
                        commands,
                        domain}, this.PS_Execute3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the result of the array-and-domain variant through PS_Execute3Completed with
        /// its Results kept.
        /// </summary>
        private void OnPS_Execute3OperationCompleted(object arg) {
            if ((this.PS_Execute3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PS_Execute3Completed(this, new PS_Execute3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SOLNOBEX_GetMyPrimaryDomains", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] SOLNOBEX_GetMyPrimaryDomains() {
            // Takes no arguments, so an empty array is passed and the request element carries no
            // parameters. The lookup key is the method name, since no MessageName is set.
            object[] results = this.Invoke("SOLNOBEX_GetMyPrimaryDomains", new object[0]);
            // The first result is cast to a string array. An absent array element yields null
            // rather than an empty array, so callers that iterate need to allow for null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void SOLNOBEX_GetMyPrimaryDomainsAsync() {
            // Forwards with a null userState.
            this.SOLNOBEX_GetMyPrimaryDomainsAsync(null);
        }

        /// <remarks/>
        public void SOLNOBEX_GetMyPrimaryDomainsAsync(object userState) {
            // Lazily creates the shared completion delegate for this parameterless operation.
            if ((this.SOLNOBEX_GetMyPrimaryDomainsOperationCompleted == null)) {
                this.SOLNOBEX_GetMyPrimaryDomainsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSOLNOBEX_GetMyPrimaryDomainsOperationCompleted);
            }
            // An empty argument array, as in the blocking form.
            this.InvokeAsync("SOLNOBEX_GetMyPrimaryDomains", new object[0], this.SOLNOBEX_GetMyPrimaryDomainsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in SOLNOBEX_GetMyPrimaryDomainsCompletedEventArgs so the handler can read
        /// the returned string array.
        /// </summary>
        private void OnSOLNOBEX_GetMyPrimaryDomainsOperationCompleted(object arg) {
            if ((this.SOLNOBEX_GetMyPrimaryDomainsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SOLNOBEX_GetMyPrimaryDomainsCompleted(this, new SOLNOBEX_GetMyPrimaryDomainsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/ELMS_GetRedirectURL1", RequestElementName="ELMS_GetRedirectURL1", RequestNamespace="http://solnobex.ws", ResponseElementName="ELMS_GetRedirectURL1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ELMS_GetRedirectURL1Result")]
        public string ELMS_GetUrl(string LiveID) {
            // Without a MessageName, this first ELMS_GetUrl overload is looked up by its own name,
            // although the wire element and action are ELMS_GetRedirectURL1. Only LiveID is sent.
            object[] results = this.Invoke("ELMS_GetUrl", new object[] {
                        LiveID});
            // The reply is read from ELMS_GetRedirectURL1Result, and a missing value comes back as
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ELMS_GetUrlAsync(string LiveID) {
            // Forwards with a null userState.
            this.ELMS_GetUrlAsync(LiveID, null);
        }

        /// <remarks/>
        public void ELMS_GetUrlAsync(string LiveID, object userState) {
            // Creates the completion delegate on first use and reuses it for later
            // ELMS_GetUrlAsync calls.
            if ((this.ELMS_GetUrlOperationCompleted == null)) {
                this.ELMS_GetUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnELMS_GetUrlOperationCompleted);
            }
            // Uses the key ELMS_GetUrl, which must stay identical to the blocking method's name
            // because no MessageName renames it.
            this.InvokeAsync("ELMS_GetUrl", new object[] {
                        LiveID}, this.ELMS_GetUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the returned string through ELMS_GetUrlCompleted with Results intact.
        /// </summary>
        private void OnELMS_GetUrlOperationCompleted(object arg) {
            if ((this.ELMS_GetUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ELMS_GetUrlCompleted(this, new ELMS_GetUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/ELMS_GetRedirectURL2", RequestElementName="ELMS_GetRedirectURL2", RequestNamespace="http://solnobex.ws", ResponseElementName="ELMS_GetRedirectURL2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ELMS_GetUrl1")]
        [return: System.Xml.Serialization.XmlElementAttribute("ELMS_GetRedirectURL2Result")]
        public string ELMS_GetUrl(string LiveID, string GroupName, string firstName, string lastName, string email) {
            // Looked up by MessageName ELMS_GetUrl1 and sent as element ELMS_GetRedirectURL2. The
            // five strings go out in the order LiveID, GroupName, firstName, lastName, email, and
            // Invoke matches them to parameters by position.
            object[] results = this.Invoke("ELMS_GetUrl1", new object[] {
                        LiveID,
                        GroupName,
                        firstName,
                        lastName,
                        email});
            // Returns the ELMS_GetRedirectURL2Result string, or null when it is absent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ELMS_GetUrl1Async(string LiveID, string GroupName, string firstName, string lastName, string email) {
            // Forwards with a null userState.
            this.ELMS_GetUrl1Async(LiveID, GroupName, firstName, lastName, email, null);
        }

        /// <remarks/>
        public void ELMS_GetUrl1Async(string LiveID, string GroupName, string firstName, string lastName, string email, object userState) {
            // Keeps a delegate separate from the one-argument overload, so each overload raises
            // its own completion event.
            if ((this.ELMS_GetUrl1OperationCompleted == null)) {
                this.ELMS_GetUrl1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnELMS_GetUrl1OperationCompleted);
            }
            // The argument order here must match the blocking overload, because both resolve to
            // the same operation metadata through ELMS_GetUrl1.
            this.InvokeAsync("ELMS_GetUrl1", new object[] {
                        LiveID,
                        GroupName,
                        firstName,
                        lastName,
                        email}, this.ELMS_GetUrl1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ELMS_GetUrl1Completed with the Results array, from which the handler reads the
        /// returned string.
        /// </summary>
        private void OnELMS_GetUrl1OperationCompleted(object arg) {
            if ((this.ELMS_GetUrl1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ELMS_GetUrl1Completed(this, new ELMS_GetUrl1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetRawUrl1", RequestElementName="SSO_GetRawUrl1", RequestNamespace="http://solnobex.ws", ResponseElementName="SSO_GetRawUrl1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SSO_GetRawUrl1Result")]
        public Pair[] SSO_GetRawUrl() {
            // Sends no arguments, under the method-name key SSO_GetRawUrl. The XmlArray attribute
            // means the reply's SSO_GetRawUrl1Result element wraps the Pair items, which the
            // serializer gathers into one array.
            object[] results = this.Invoke("SSO_GetRawUrl", new object[0]);
            // The cast yields a Pair array, or null when the reply has no result element.
            return ((Pair[])(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetRawUrlAsync() {
            // Forwards with a null userState.
            this.SSO_GetRawUrlAsync(null);
        }

        /// <remarks/>
        public void SSO_GetRawUrlAsync(object userState) {
            // Lazily creates the shared delegate for the parameterless variant.
            if ((this.SSO_GetRawUrlOperationCompleted == null)) {
                this.SSO_GetRawUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetRawUrlOperationCompleted);
            }
            // An empty argument array, matching the blocking call.
            this.InvokeAsync("SSO_GetRawUrl", new object[0], this.SSO_GetRawUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the Pair array to the handler through SSO_GetRawUrlCompletedEventArgs.
        /// </summary>
        private void OnSSO_GetRawUrlOperationCompleted(object arg) {
            if ((this.SSO_GetRawUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetRawUrlCompleted(this, new SSO_GetRawUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetRawUrl2", RequestElementName="SSO_GetRawUrl2", RequestNamespace="http://solnobex.ws", ResponseElementName="SSO_GetRawUrl2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SSO_GetRawUrl1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetRawUrl2Result")]
        public string SSO_GetRawUrl(RedirectType redirectType) {
            // Looked up by MessageName SSO_GetRawUrl1 and sent as element SSO_GetRawUrl2.
            // XmlSerializer writes the redirectType enum argument as text, so the value must be
            // one the serializer can map.
            object[] results = this.Invoke("SSO_GetRawUrl1", new object[] {
                        redirectType});
            // Unlike the parameterless overload, this one returns a single string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetRawUrl1Async(RedirectType redirectType) {
            // Forwards with a null userState.
            this.SSO_GetRawUrl1Async(redirectType, null);
        }

        /// <remarks/>
        public void SSO_GetRawUrl1Async(RedirectType redirectType, object userState) {
            // Each SSO_GetRawUrl overload caches its own delegate, so completions do not cross
            // between variants.
            if ((this.SSO_GetRawUrl1OperationCompleted == null)) {
                this.SSO_GetRawUrl1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetRawUrl1OperationCompleted);
            }
            // The SSO_GetRawUrl1 key ties this asynchronous call to the enum overload's
            // MessageName.
            this.InvokeAsync("SSO_GetRawUrl1", new object[] {
                        redirectType}, this.SSO_GetRawUrl1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SSO_GetRawUrl1Completed with Results kept for the string value.
        /// </summary>
        private void OnSSO_GetRawUrl1OperationCompleted(object arg) {
            if ((this.SSO_GetRawUrl1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetRawUrl1Completed(this, new SSO_GetRawUrl1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetRawUrl3", RequestElementName="SSO_GetRawUrl3", RequestNamespace="http://solnobex.ws", ResponseElementName="SSO_GetRawUrl3Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SSO_GetRawUrl2")]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetRawUrl3Result")]
        public string SSO_GetRawUrl(string serviceName) {
            // Looked up by MessageName SSO_GetRawUrl2 and sent as element SSO_GetRawUrl3. The key
            // here is a string serviceName rather than an enum.
            object[] results = this.Invoke("SSO_GetRawUrl2", new object[] {
                        serviceName});
            // Returns the SSO_GetRawUrl3Result string, or null if the reply omits it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetRawUrl2Async(string serviceName) {
            // Forwards with a null userState.
            this.SSO_GetRawUrl2Async(serviceName, null);
        }

        /// <remarks/>
        public void SSO_GetRawUrl2Async(string serviceName, object userState) {
            // Created once per client on the first asynchronous serviceName call.
            if ((this.SSO_GetRawUrl2OperationCompleted == null)) {
                this.SSO_GetRawUrl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetRawUrl2OperationCompleted);
            }
            // Uses the SSO_GetRawUrl2 key, so the request it sends is the same one the blocking
            // serviceName overload sends.
            this.InvokeAsync("SSO_GetRawUrl2", new object[] {
                        serviceName}, this.SSO_GetRawUrl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the string result through SSO_GetRawUrl2Completed.
        /// </summary>
        private void OnSSO_GetRawUrl2OperationCompleted(object arg) {
            if ((this.SSO_GetRawUrl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetRawUrl2Completed(this, new SSO_GetRawUrl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetUrl1", RequestElementName="SSO_GetUrl1", RequestNamespace="http://solnobex.ws", ResponseElementName="SSO_GetUrl1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetUrl1Result")]
        public string SSO_GetUrl(string LiveID, string serviceUrl) {
            // Looked up by the method name SSO_GetUrl and sent as element SSO_GetUrl1. LiveID and
            // serviceUrl are sent in that order.
            object[] results = this.Invoke("SSO_GetUrl", new object[] {
                        LiveID,
                        serviceUrl});
            // Takes the single string answer from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetUrlAsync(string LiveID, string serviceUrl) {
            // Forwards with a null userState.
            this.SSO_GetUrlAsync(LiveID, serviceUrl, null);
        }

        /// <remarks/>
        public void SSO_GetUrlAsync(string LiveID, string serviceUrl, object userState) {
            // Lazily creates the delegate used by SSO_GetUrlAsync.
            if ((this.SSO_GetUrlOperationCompleted == null)) {
                this.SSO_GetUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetUrlOperationCompleted);
            }
            // Keeps the same argument order as the blocking form.
            this.InvokeAsync("SSO_GetUrl", new object[] {
                        LiveID,
                        serviceUrl}, this.SSO_GetUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SSO_GetUrlCompleted with Results kept.
        /// </summary>
        private void OnSSO_GetUrlOperationCompleted(object arg) {
            if ((this.SSO_GetUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetUrlCompleted(this, new SSO_GetUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetUrl2", RequestElementName="SSO_GetUrl2", RequestNamespace="http://solnobex.ws", ResponseElementName="SSO_GetUrl2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SSO_GetUrl1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetUrl2Result")]
        public string SSO_GetUrl(string LiveID, RedirectType redirectType) {
            // Looked up by MessageName SSO_GetUrl1 and sent as element SSO_GetUrl2. LiveID is
            // followed by the redirectType enum, which is serialized as text.
            object[] results = this.Invoke("SSO_GetUrl1", new object[] {
                        LiveID,
                        redirectType});
            // Returns the SSO_GetUrl2Result string, or null if it is absent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetUrl1Async(string LiveID, RedirectType redirectType) {
            // Forwards with a null userState.
            this.SSO_GetUrl1Async(LiveID, redirectType, null);
        }

        /// <remarks/>
        public void SSO_GetUrl1Async(string LiveID, RedirectType redirectType, object userState) {
            // Caches the delegate for the LiveID-plus-enum variant.
            if ((this.SSO_GetUrl1OperationCompleted == null)) {
                this.SSO_GetUrl1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetUrl1OperationCompleted);
            }
            // SSO_GetUrl1 must match the MessageName above for the call to resolve.
            this.InvokeAsync("SSO_GetUrl1", new object[] {
                        LiveID,
                        redirectType}, this.SSO_GetUrl1OperationCompleted, userState);
        }
        
        /// <summary>
        /// The completion event for this operation is SSO_GetUrl1Handler rather than a ...Completed
        /// name, so callers must subscribe to that member to receive the result.
        /// </summary>
        private void OnSSO_GetUrl1OperationCompleted(object arg) {
            // With no handler attached to SSO_GetUrl1Handler, the result and any Error are
            // dropped.
            if ((this.SSO_GetUrl1Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetUrl1Handler(this, new SSO_GetUrl1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetUrl3", RequestElementName="SSO_GetUrl3", RequestNamespace="http://solnobex.ws", ResponseElementName="SSO_GetUrl3Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SSO_GetUrl2")]
        [return: System.Xml.Serialization.XmlArrayAttribute("SSO_GetUrl3Result")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LiveRedirectURL[] SSO_GetUrl(string LiveID) {
            // Looked up by MessageName SSO_GetUrl2 and sent as element SSO_GetUrl3 with only
            // LiveID. The return attributes mark the SSO_GetUrl3Result items as non-nullable array
            // entries.
            object[] results = this.Invoke("SSO_GetUrl2", new object[] {
                        LiveID});
            // Returns an array of LiveRedirectURL entries rather than one string, or null if the
            // reply has no result element.
            return ((LiveRedirectURL[])(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetUrl2Async(string LiveID) {
            // Forwards with a null userState.
            this.SSO_GetUrl2Async(LiveID, null);
        }

        /// <remarks/>
        public void SSO_GetUrl2Async(string LiveID, object userState) {
            // One cached delegate per client for this array-returning variant.
            if ((this.SSO_GetUrl2OperationCompleted == null)) {
                this.SSO_GetUrl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetUrl2OperationCompleted);
            }
            // The SSO_GetUrl2 key resolves to the LiveID-only overload.
            this.InvokeAsync("SSO_GetUrl2", new object[] {
                        LiveID}, this.SSO_GetUrl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through SSO_GetUrl2Handler, so subscribers attach there to receive the
        /// LiveRedirectURL array.
        /// </summary>
        private void OnSSO_GetUrl2OperationCompleted(object arg) {
            if ((this.SSO_GetUrl2Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetUrl2Handler(this, new SSO_GetUrl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/SSO_GetSLT", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SSO_GetSLT(string LiveID) {
            // Takes a single LiveID and, with no MessageName, is looked up and sent under the same
            // name SSO_GetSLT.
            object[] results = this.Invoke("SSO_GetSLT", new object[] {
                        LiveID});
            // Returns the string from the first result slot, or null if the reply omits it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetSLTAsync(string LiveID) {
            // Forwards with a null userState.
            this.SSO_GetSLTAsync(LiveID, null);
        }

        /// <remarks/>
        public void SSO_GetSLTAsync(string LiveID, object userState) {
            // Lazily creates the completion delegate for SSO_GetSLTAsync.
            if ((this.SSO_GetSLTOperationCompleted == null)) {
                this.SSO_GetSLTOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetSLTOperationCompleted);
            }
            // Starts the call and returns at once; the value arrives through the callback.
            this.InvokeAsync("SSO_GetSLT", new object[] {
                        LiveID}, this.SSO_GetSLTOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion is raised on SSO_GetSLTHandler, so a listener on any ...Completed name would
        /// not hear it.
        /// </summary>
        private void OnSSO_GetSLTOperationCompleted(object arg) {
            if ((this.SSO_GetSLTHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetSLTHandler(this, new SSO_GetSLTCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/MD2_Offer_Set1", RequestElementName="MD2_Offer_Set1", RequestNamespace="http://solnobex.ws", ResponseElementName="MD2_Offer_Set1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MD2_Offer_Set(string LiveID, string offerName) {
            // Looked up by the method name MD2_Offer_Set, while the request goes out as element
            // and action MD2_Offer_Set1. LiveID and offerName are sent in that order, and any
            // reply content is discarded.
            this.Invoke("MD2_Offer_Set", new object[] {
                        LiveID,
                        offerName});
        }
        
        /// <remarks/>
        public void MD2_Offer_SetAsync(string LiveID, string offerName) {
            // Forwards with a null userState.
            this.MD2_Offer_SetAsync(LiveID, offerName, null);
        }

        /// <remarks/>
        public void MD2_Offer_SetAsync(string LiveID, string offerName, object userState) {
            // Creates the delegate once and reuses it for later MD2_Offer_SetAsync calls.
            if ((this.MD2_Offer_SetOperationCompleted == null)) {
                this.MD2_Offer_SetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMD2_Offer_SetOperationCompleted);
            }
            // Uses the same MD2_Offer_Set key as the blocking method, so both paths send the same
            // request.
            this.InvokeAsync("MD2_Offer_Set", new object[] {
                        LiveID,
                        offerName}, this.MD2_Offer_SetOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so completion carries only Error, Cancelled and UserState, and it is
        /// raised on MD2_Offer_SetHandler.
        /// </summary>
        private void OnMD2_Offer_SetOperationCompleted(object arg) {
            // Without a subscriber to MD2_Offer_SetHandler, a failed call goes unreported.
            if ((this.MD2_Offer_SetHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MD2_Offer_SetHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/MD2_Offer_Remove1", RequestElementName="MD2_Offer_Remove1", RequestNamespace="http://solnobex.ws", ResponseElementName="MD2_Offer_Remove1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MD2_Offer_Remove(string LiveID, string offerName) {
            // The counterpart of MD2_Offer_Set: looked up by the method name and sent as element
            // MD2_Offer_Remove1 with the same argument order.
            this.Invoke("MD2_Offer_Remove", new object[] {
                        LiveID,
                        offerName});
        }
        
        /// <remarks/>
        public void MD2_Offer_RemoveAsync(string LiveID, string offerName) {
            // Forwards with a null userState.
            this.MD2_Offer_RemoveAsync(LiveID, offerName, null);
        }

        /// <remarks/>
        public void MD2_Offer_RemoveAsync(string LiveID, string offerName, object userState) {
            // Caches its own delegate, separate from the set operation.
            if ((this.MD2_Offer_RemoveOperationCompleted == null)) {
                this.MD2_Offer_RemoveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMD2_Offer_RemoveOperationCompleted);
            }
            // The MD2_Offer_Remove key matches the blocking method name, since no MessageName is
            // declared.
            this.InvokeAsync("MD2_Offer_Remove", new object[] {
                        LiveID,
                        offerName}, this.MD2_Offer_RemoveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only success, failure or cancellation, through MD2_Offer_RemoveHandler.
        /// </summary>
        private void OnMD2_Offer_RemoveOperationCompleted(object arg) {
            if ((this.MD2_Offer_RemoveHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MD2_Offer_RemoveHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
