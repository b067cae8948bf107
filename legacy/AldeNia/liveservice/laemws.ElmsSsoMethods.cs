/*
 * Calls remote SOAP operations that return redirect or sign-in URLs, or an array of Pair values,
 * through the SoapHttpClientProtocol base class, either blocking or asynchronously. Each blocking
 * method packs its arguments into an object array in parameter order, passes it to Invoke under
 * the name that identifies that overload, and casts the first returned value. Each short async
 * method forwards with a null userState to an overload that lazily creates a SendOrPostCallback
 * and starts InvokeAsync. When a call finishes, the matching private handler wraps the base
 * class's InvokeCompletedEventArgs in an operation-specific args object and raises the completion
 * event, if it has subscribers.
 */
namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class laemws : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event PS_ExecuteCompletedEventHandler PS_ExecuteCompleted;
        
        /// <remarks/>
        public event PS_Execute2CompletedEventHandler PS_Execute2Completed;
        
        /// <remarks/>
        public event PS_Execute1CompletedEventHandler PS_Execute1Completed;
        
        /// <remarks/>
        public event PS_Execute3CompletedEventHandler PS_Execute3Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://laemws.net/ELMS_GetRedirectURL1", RequestElementName="ELMS_GetRedirectURL1", RequestNamespace="http://laemws.net/", ResponseElementName="ELMS_GetRedirectURL1Response", ResponseNamespace="http://laemws.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ELMS_GetRedirectURL1Result")]
        public string ELMS_GetUrl(string LiveID) {
            // Invoke uses this name to find the proxy method and read its SOAP attributes, so the
            // string must match the C# method name; on the wire the request uses the element name
            // and SOAP action from the attribute above instead. A SOAP fault returned by the
            // server is thrown from here as a SoapException.
            object[] results = this.Invoke("ELMS_GetUrl", new object[] {
                        LiveID});
            // Index 0 holds the deserialized return value; any out parameters would follow it, and
            // this operation has none.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ELMS_GetUrlAsync(string LiveID) {
            // With a null userState, the completion args carry a null UserState, so handlers
            // cannot use it to tell concurrent calls to this operation apart.
            this.ELMS_GetUrlAsync(LiveID, null);
        }
        
        /// <remarks/>
        public void ELMS_GetUrlAsync(string LiveID, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse the same instance rather than allocating a new one.
            if ((this.ELMS_GetUrlOperationCompleted == null)) {
                this.ELMS_GetUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnELMS_GetUrlOperationCompleted);
            }
            // InvokeAsync returns at once; the outcome arrives through the callback, which is
            // posted through the synchronization context captured when the call started, so the
            // completion event runs on that context's thread.
            this.InvokeAsync("ELMS_GetUrl", new object[] {
                        LiveID}, this.ELMS_GetUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a call to either ELMS_GetUrlAsync overload ends, whether it succeeded, failed
        /// or was cancelled.
        /// </summary>
        private void OnELMS_GetUrlOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without being
            // reported.
            if ((this.ELMS_GetUrlCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs to callbacks registered through
                // InvokeAsync, and this cast relies on that.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so subscribers need to
                // check Error and Cancelled before using Results.
                this.ELMS_GetUrlCompleted(this, new ELMS_GetUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://laemws.net/ELMS_GetRedirectURL2", RequestElementName="ELMS_GetRedirectURL2", RequestNamespace="http://laemws.net/", ResponseElementName="ELMS_GetRedirectURL2Response", ResponseNamespace="http://laemws.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ELMS_GetUrl1")]
        [return: System.Xml.Serialization.XmlElementAttribute("ELMS_GetRedirectURL2Result")]
        public string ELMS_GetUrl(string LiveID, string GroupName, string firstName, string lastName, string email) {
            // Invoke finds this overload by the MessageName from its WebMethodAttribute, which is
            // what separates it from the one-argument ELMS_GetUrl. The five values must stay in
            // parameter order, because the serializer maps them to request elements by position.
            object[] results = this.Invoke("ELMS_GetUrl1", new object[] {
                        LiveID,
                        GroupName,
                        firstName,
                        lastName,
                        email});
            // As in the one-argument form, index 0 is the returned URL string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ELMS_GetUrl1Async(string LiveID, string GroupName, string firstName, string lastName, string email) {
            this.ELMS_GetUrl1Async(LiveID, GroupName, firstName, lastName, email, null);
        }
        
        /// <remarks/>
        public void ELMS_GetUrl1Async(string LiveID, string GroupName, string firstName, string lastName, string email, object userState) {
            // Uses its own callback field, separate from the one-argument form, so each overload
            // raises its own completion event.
            if ((this.ELMS_GetUrl1OperationCompleted == null)) {
                this.ELMS_GetUrl1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnELMS_GetUrl1OperationCompleted);
            }
            // The name and argument order here must match the blocking overload exactly, or the
            // call would be serialized against a different method.
            this.InvokeAsync("ELMS_GetUrl1", new object[] {
                        LiveID,
                        GroupName,
                        firstName,
                        lastName,
                        email}, this.ELMS_GetUrl1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completions of calls started through the ELMS_GetUrl1Async overloads.
        /// </summary>
        private void OnELMS_GetUrl1OperationCompleted(object arg) {
            if ((this.ELMS_GetUrl1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ELMS_GetUrl1Completed(this, new ELMS_GetUrl1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://laemws.net/SSO_GetRawUrl1", RequestElementName="SSO_GetRawUrl1", RequestNamespace="http://laemws.net/", ResponseElementName="SSO_GetRawUrl1Response", ResponseNamespace="http://laemws.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SSO_GetRawUrl1Result")]
        public Pair[] SSO_GetRawUrl() {
            // The empty array matches a method with no parameters, so the request body holds only
            // the wrapper element.
            object[] results = this.Invoke("SSO_GetRawUrl", new object[0]);
            // The result is declared as an XML array, so the response's child elements are
            // deserialized into a Pair[], and the cast is to that array type.
            return ((Pair[])(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetRawUrlAsync() {
            // Forwards with a null userState, as the other parameterless async wrappers do.
            this.SSO_GetRawUrlAsync(null);
        }
        
        /// <remarks/>
        public void SSO_GetRawUrlAsync(object userState) {
            // Same lazy one-time setup as the other operations, with a field of its own for this
            // operation.
            if ((this.SSO_GetRawUrlOperationCompleted == null)) {
                this.SSO_GetRawUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetRawUrlOperationCompleted);
            }
            this.InvokeAsync("SSO_GetRawUrl", new object[0], this.SSO_GetRawUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SSO_GetRawUrlCompleted for calls started through SSO_GetRawUrlAsync.
        /// </summary>
        private void OnSSO_GetRawUrlOperationCompleted(object arg) {
            if ((this.SSO_GetRawUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetRawUrlCompleted(this, new SSO_GetRawUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://laemws.net/SSO_GetRawUrl2", RequestElementName="SSO_GetRawUrl2", RequestNamespace="http://laemws.net/", ResponseElementName="SSO_GetRawUrl2Response", ResponseNamespace="http://laemws.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SSO_GetRawUrl1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetRawUrl2Result")]
        public string SSO_GetRawUrl(RedirectType redirectType) {
            // redirectType is an enum, which XmlSerializer writes by member name. A value that is
            // not a defined member of RedirectType cannot be serialized, and the call fails before
            // anything is sent.
            object[] results = this.Invoke("SSO_GetRawUrl1", new object[] {
                        redirectType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetRawUrl1Async(RedirectType redirectType) {
            // Null userState again, so completions report a null UserState.
            this.SSO_GetRawUrl1Async(redirectType, null);
        }
        
        /// <remarks/>
        public void SSO_GetRawUrl1Async(RedirectType redirectType, object userState) {
            if ((this.SSO_GetRawUrl1OperationCompleted == null)) {
                this.SSO_GetRawUrl1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetRawUrl1OperationCompleted);
            }
            // Uses the MessageName SSO_GetRawUrl1 rather than the C# name, matching the blocking
            // overload above.
            this.InvokeAsync("SSO_GetRawUrl1", new object[] {
                        redirectType}, this.SSO_GetRawUrl1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completions of calls started through the SSO_GetRawUrl1Async overloads.
        /// </summary>
        private void OnSSO_GetRawUrl1OperationCompleted(object arg) {
            if ((this.SSO_GetRawUrl1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetRawUrl1Completed(this, new SSO_GetRawUrl1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://laemws.net/SSO_GetRawUrl3", RequestElementName="SSO_GetRawUrl3", RequestNamespace="http://laemws.net/", ResponseElementName="SSO_GetRawUrl3Response", ResponseNamespace="http://laemws.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SSO_GetRawUrl2")]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetRawUrl3Result")]
        public string SSO_GetRawUrl(string serviceName) {
            // The names here are offset by one: MessageName is SSO_GetRawUrl2 while the SOAP
            // action and element names end in 3. Invoke and InvokeAsync must be given the
            // MessageName, not the wire name.
            object[] results = this.Invoke("SSO_GetRawUrl2", new object[] {
                        serviceName});
            // Index 0 is the returned string, as in the other single-value operations.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetRawUrl2Async(string serviceName) {
            this.SSO_GetRawUrl2Async(serviceName, null);
        }
        
        /// <remarks/>
        public void SSO_GetRawUrl2Async(string serviceName, object userState) {
            // Creates this operation's callback once and keeps it for later calls.
            if ((this.SSO_GetRawUrl2OperationCompleted == null)) {
                this.SSO_GetRawUrl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSSO_GetRawUrl2OperationCompleted);
            }
            // Must use the same MessageName as the blocking overload, SSO_GetRawUrl2, so the
            // asynchronous call is serialized against that method.
            this.InvokeAsync("SSO_GetRawUrl2", new object[] {
                        serviceName}, this.SSO_GetRawUrl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SSO_GetRawUrl2Completed only when it has subscribers, so with none the result and
        /// any error are lost.
        /// </summary>
        private void OnSSO_GetRawUrl2OperationCompleted(object arg) {
            if ((this.SSO_GetRawUrl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SSO_GetRawUrl2Completed(this, new SSO_GetRawUrl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://laemws.net/SSO_GetUrl1", RequestElementName="SSO_GetUrl1", RequestNamespace="http://laemws.net/", ResponseElementName="SSO_GetUrl1Response", ResponseNamespace="http://laemws.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SSO_GetUrl1Result")]
        public string SSO_GetUrl(string LiveID, string serviceUrl) {
            // LiveID and then serviceUrl follow the parameter list. Swapping them would send each
            // value under the other element's name, with no error raised on this side.
            object[] results = this.Invoke("SSO_GetUrl", new object[] {
                        LiveID,
                        serviceUrl});
            // Index 0 is the returned URL string, taken from the SSO_GetUrl1Result element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SSO_GetUrlAsync(string LiveID, string serviceUrl) {
            // Passes a null userState to the three-argument overload, so completions of this call
            // report a null UserState.
            this.SSO_GetUrlAsync(LiveID, serviceUrl, null);
        }
        
        /// <remarks/>
        public event PS_Group_Set1CompletedEventHandler PS_Group_Set1Completed;
        
        /// <remarks/>
        public event PS_Group_SetCompletedEventHandler PS_Group_SetCompleted;
        
        /// <remarks/>
        public event PS_Group_AddMemberCompletedEventHandler PS_Group_AddMemberCompleted;
        
        /// <remarks/>
        public event PS_Mailbox_Set1CompletedEventHandler PS_Mailbox_Set1Completed;
        
        /// <remarks/>
        public event PS_Mailbox_ResetPasswordCompletedEventHandler PS_Mailbox_ResetPasswordCompleted;
        
        /// <remarks/>
        public event PS_Group_CreateCompletedEventHandler PS_Group_CreateCompleted;
        
        /// <remarks/>
        public event PS_Group_Create1CompletedEventHandler PS_Group_Create1Completed;
        
        /// <remarks/>
        public event PS_Group_Create2CompletedEventHandler PS_Group_Create2Completed;
        
        /// <remarks/>
        public event PS_Group_Create3CompletedEventHandler PS_Group_Create3Completed;
        
        /// <remarks/>
        public event PS_Group_AddMember1CompletedEventHandler PS_Group_AddMember1Completed;
        
        /// <remarks/>
        public event PS_DGroup_SetCompletedEventHandler PS_DGroup_SetCompleted;
        
        /// <remarks/>
        public event PS_DGroup_Set1CompletedEventHandler PS_DGroup_Set1Completed;
        
        /// <remarks/>
        public event PS_DGroup_CreateCompletedEventHandler PS_DGroup_CreateCompleted;
        
        /// <remarks/>
        public event PS_DGroup_Create1CompletedEventHandler PS_DGroup_Create1Completed;
        
        /// <remarks/>
        public event PS_Mailbox_AliasCompletedEventHandler PS_Mailbox_AliasCompleted;
    }
}
