namespace AldeNia.liveservice {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Find1", RequestElementName="EWS_Email_Find1", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Find1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EWS_Email_Find1Result")]
        public UserMails EWS_Email_Find(string LiveID) {
            // Invoke maps the array to the wrapper's child elements by position, so the order must
            // follow the parameter list. A SOAP fault from the server comes out of this call as a
            // SoapException, not as a return value.
            object[] results = this.Invoke("EWS_Email_Find", new object[] {
                        LiveID});
            // The return value always sits at index 0 of results, ahead of any out or ref values;
            // this operation has none.
            return ((UserMails)(results[0]));
        }
        
        /// <summary>
        /// The completion args of a call started here carry null in UserState.
        /// </summary>
        public void EWS_Email_FindAsync(string LiveID) {
            this.EWS_Email_FindAsync(LiveID, null);
        }
        
        /// <summary>
        /// Returns at once. The reply is read in the background, and the completion is posted
        /// through the synchronization context that is current at this call, so a UI caller gets
        /// its handler on the UI thread.
        /// </summary>
        public void EWS_Email_FindAsync(string LiveID, object userState) {
            // The callback is built only on the first async call and then reused by every later
            // call of this operation.
            if ((this.EWS_Email_FindOperationCompleted == null)) {
                this.EWS_Email_FindOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_FindOperationCompleted);
            }
            // Takes the same overload name as the blocking call. userState comes back unchanged in
            // the completion args and is the value CancelAsync takes to abandon this call.
            this.InvokeAsync("EWS_Email_Find", new object[] {
                        LiveID}, this.EWS_Email_FindOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished async call, receiving the InvokeCompletedEventArgs that the
        /// base class built.
        /// </summary>
        private void OnEWS_Email_FindOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any Error, is dropped without
            // notice.
            if ((this.EWS_Email_FindHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same array that the blocking call reads index 0 from. Error holds
                // any SOAP fault or transport failure, and Cancelled is set after CancelAsync.
                this.EWS_Email_FindHandler(this, new EWS_Email_FindCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Worked mapping: Invoke knows this overload as EWS_Email_Find1 (its MessageName), but the
        /// wire element and SOAPAction end in EWS_Email_Find2, one number higher. The same offset
        /// holds for each Find overload after it; for example, MessageName EWS_Email_Find4 goes out
        /// as EWS_Email_Find5.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Find2", RequestElementName="EWS_Email_Find2", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Find2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Email_Find1")]
        [return: System.Xml.Serialization.XmlElementAttribute("EWS_Email_Find2Result")]
        public UserMails EWS_Email_Find(string LiveID, WellKnownFolderName standardFolderName) {
            // This string must equal the MessageName above. Passing EWS_Email_Find2 would select
            // the folder-name overload, whose parameter types differ from the values in this
            // array.
            object[] results = this.Invoke("EWS_Email_Find1", new object[] {
                        LiveID,
                        standardFolderName});
            // The reply element read here is EWS_Email_Find2Result, set by the return attribute
            // above.
            return ((UserMails)(results[0]));
        }
        
        /// <summary>
        /// Serves the WellKnownFolderName overload; the number in the async name follows the
        /// MessageName, not the wire element.
        /// </summary>
        public void EWS_Email_Find1Async(string LiveID, WellKnownFolderName standardFolderName) {
            this.EWS_Email_Find1Async(LiveID, standardFolderName, null);
        }
        
        /// <summary>
        /// standardFolderName is an enum, so it is written as the text of its member.
        /// </summary>
        public void EWS_Email_Find1Async(string LiveID, WellKnownFolderName standardFolderName, object userState) {
            // Each operation keeps its own callback field, so completions of EWS_Email_Find1 calls
            // never reach the EWS_Email_Find handler.
            if ((this.EWS_Email_Find1OperationCompleted == null)) {
                this.EWS_Email_Find1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_Find1OperationCompleted);
            }
            // The operation name, argument order and callback here must stay in step with the
            // blocking overload above.
            this.InvokeAsync("EWS_Email_Find1", new object[] {
                        LiveID,
                        standardFolderName}, this.EWS_Email_Find1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Only EWS_Email_Find1Async calls lead here.
        /// </summary>
        private void OnEWS_Email_Find1OperationCompleted(object arg) {
            if ((this.EWS_Email_Find1Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A subscriber tells success from failure by checking Error before it reads the
                // result from the typed args.
                this.EWS_Email_Find1Handler(this, new EWS_Email_Find1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Free-form folder name as a string: EWS_Email_Find3 on the wire, EWS_Email_Find2 to
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Find3", RequestElementName="EWS_Email_Find3", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Find3Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Email_Find2")]
        [return: System.Xml.Serialization.XmlElementAttribute("EWS_Email_Find3Result")]
        public UserMails EWS_Email_Find(string LiveID, string folderName) {
            // In C#, a string argument picks this overload and a string[] picks the next one. A
            // literal null as the second argument matches this one, the string[] one and the
            // MailSearchParameter[] one, so it does not compile without a cast.
            object[] results = this.Invoke("EWS_Email_Find2", new object[] {
                        LiveID,
                        folderName});
            // The cast has the same form as in the other UserMails overloads; only the request
            // differs.
            return ((UserMails)(results[0]));
        }
        
        /// <summary>
        /// Async counterpart of the string-folder overload, named after its MessageName
        /// EWS_Email_Find2.
        /// </summary>
        public void EWS_Email_Find2Async(string LiveID, string folderName) {
            this.EWS_Email_Find2Async(LiveID, folderName, null);
        }
        
        public void EWS_Email_Find2Async(string LiveID, string folderName, object userState) {
            // Built on first use, like the other callback fields, and bound to this operation's
            // own completion method.
            if ((this.EWS_Email_Find2OperationCompleted == null)) {
                this.EWS_Email_Find2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_Find2OperationCompleted);
            }
            // The two values are sent as the folderName and LiveID children of the EWS_Email_Find3
            // wrapper, in the order the blocking method uses.
            this.InvokeAsync("EWS_Email_Find2", new object[] {
                        LiveID,
                        folderName}, this.EWS_Email_Find2OperationCompleted, userState);
        }
        
        private void OnEWS_Email_Find2OperationCompleted(object arg) {
            // Without a subscriber, the reply of this async call is discarded.
            if ((this.EWS_Email_Find2Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array exactly as the base class delivers it.
                this.EWS_Email_Find2Handler(this, new EWS_Email_Find2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Several folder names in one call: the array goes as a wrapped list under foldersNames,
        /// with one child element per entry. It travels as EWS_Email_Find4 and is known to Invoke
        /// as EWS_Email_Find3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Find4", RequestElementName="EWS_Email_Find4", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Find4Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Email_Find3")]
        [return: System.Xml.Serialization.XmlElementAttribute("EWS_Email_Find4Result")]
        public UserMails EWS_Email_Find(string LiveID, string[] foldersNames) {
            // The foldersNames array is handed to the serializer as passed; its length and
            // contents are not checked here.
            object[] results = this.Invoke("EWS_Email_Find3", new object[] {
                        LiveID,
                        foldersNames});
            // However many folders are named, a single UserMails is returned.
            return ((UserMails)(results[0]));
        }
        
        public void EWS_Email_Find3Async(string LiveID, string[] foldersNames) {
            // Shorthand form with a null userState.
            this.EWS_Email_Find3Async(LiveID, foldersNames, null);
        }
        
        public void EWS_Email_Find3Async(string LiveID, string[] foldersNames, object userState) {
            // The callback is built once per proxy instance, on the first call of this operation.
            if ((this.EWS_Email_Find3OperationCompleted == null)) {
                this.EWS_Email_Find3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_Find3OperationCompleted);
            }
            // Several EWS_Email_Find3 calls may be pending at once; give each its own userState so
            // the handler can tell them apart.
            this.InvokeAsync("EWS_Email_Find3", new object[] {
                        LiveID,
                        foldersNames}, this.EWS_Email_Find3OperationCompleted, userState);
        }
        
        private void OnEWS_Email_Find3OperationCompleted(object arg) {
            // Reached only by completions of EWS_Email_Find3Async.
            if ((this.EWS_Email_Find3Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args pass Cancelled through, so a handler should check it before it
                // uses the result.
                this.EWS_Email_Find3Handler(this, new EWS_Email_Find3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Structured search criteria. Because the parameters array carries IsNullable=false on its
        /// items, a null entry produces no element: for example, {p1, null, p2} reaches the server
        /// as two MailSearchParameter items. Wire name EWS_Email_Find5, Invoke name
        /// EWS_Email_Find4.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Email_Find4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Find5", RequestElementName="EWS_Email_Find5", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Find5Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EWS_Email_Find5Result")]
        public UserMails EWS_Email_Find(string LiveID, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] MailSearchParameter[] parameters) {
            // LiveID first, then the criteria array, the same order as the method's parameters.
            object[] results = this.Invoke("EWS_Email_Find4", new object[] {
                        LiveID,
                        parameters});
            // The reply element EWS_Email_Find5Result is deserialized into UserMails before this
            // cast.
            return ((UserMails)(results[0]));
        }
        
        public void EWS_Email_Find4Async(string LiveID, MailSearchParameter[] parameters) {
            // Passes a null userState to the overload below.
            this.EWS_Email_Find4Async(LiveID, parameters, null);
        }
        
        public void EWS_Email_Find4Async(string LiveID, MailSearchParameter[] parameters, object userState) {
            // The completion delegate is built once and kept in its field.
            if ((this.EWS_Email_Find4OperationCompleted == null)) {
                this.EWS_Email_Find4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_Find4OperationCompleted);
            }
            // Uses the MessageName EWS_Email_Find4, not the method name, which this proxy shares
            // among several overloads.
            this.InvokeAsync("EWS_Email_Find4", new object[] {
                        LiveID,
                        parameters}, this.EWS_Email_Find4OperationCompleted, userState);
        }
        
        private void OnEWS_Email_Find4OperationCompleted(object arg) {
            // Completions go to EWS_Email_Find4Handler only.
            if ((this.EWS_Email_Find4Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed args as
                // received.
                this.EWS_Email_Find4Handler(this, new EWS_Email_Find4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only Find overload that takes several LiveIDs and returns an array. The reply
        /// arrives wrapped in EWS_Email_Find6Result, with one item element per UserMails and no nil
        /// items. It travels as EWS_Email_Find6 and is known to Invoke as EWS_Email_Find5.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Email_Find5")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Find6", RequestElementName="EWS_Email_Find6", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Find6Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        [return: System.Xml.Serialization.XmlArrayAttribute("EWS_Email_Find6Result")]
        public UserMails[] EWS_Email_Find(string[] lstLiveIDs, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] MailSearchParameter[] parameters) {
            // The ID list and the criteria array are both serialized as wrapped lists, and null
            // criteria entries are skipped as in the single-ID overload.
            object[] results = this.Invoke("EWS_Email_Find5", new object[] {
                        lstLiveIDs,
                        parameters});
            // The serializer builds a typed array from the response, so the cast goes to
            // UserMails[], not UserMails.
            return ((UserMails[])(results[0]));
        }
        
        public void EWS_Email_Find5Async(string[] lstLiveIDs, MailSearchParameter[] parameters) {
            // Shorthand form with a null userState.
            this.EWS_Email_Find5Async(lstLiveIDs, parameters, null);
        }
        
        public void EWS_Email_Find5Async(string[] lstLiveIDs, MailSearchParameter[] parameters, object userState) {
            // The callback is built on first use and reused by every later call.
            if ((this.EWS_Email_Find5OperationCompleted == null)) {
                this.EWS_Email_Find5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_Find5OperationCompleted);
            }
            // The two arrays go under the EWS_Email_Find5 name, in the same order as in the
            // blocking call.
            this.InvokeAsync("EWS_Email_Find5", new object[] {
                        lstLiveIDs,
                        parameters}, this.EWS_Email_Find5OperationCompleted, userState);
        }
        
        private void OnEWS_Email_Find5OperationCompleted(object arg) {
            // Only EWS_Email_Find5Async completions reach this handler.
            if ((this.EWS_Email_Find5Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results still holds the raw response values; the array result is read from it
                // through the typed args.
                this.EWS_Email_Find5Handler(this, new EWS_Email_Find5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No RequestElementName or ResponseElementName is given, so the wrapper elements take the
        /// operation name: EWS_Email_Select and EWS_Email_SelectResponse. Invoke uses the plain
        /// method name. The returned array may hold no nil items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Select", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public MailMessage[] EWS_Email_Select(string LiveID, string folders, MessageSearchStatus status, int detalization, int resultsize) {
            // Five values in this exact order. Swapping detalization and resultsize would still
            // compile, since both are int, but each would be sent under the other's element.
            object[] results = this.Invoke("EWS_Email_Select", new object[] {
                        LiveID,
                        folders,
                        status,
                        detalization,
                        resultsize});
            // The array of MailMessage is built by the serializer from the reply's item elements.
            return ((MailMessage[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand form with a null userState.
        /// </summary>
        public void EWS_Email_SelectAsync(string LiveID, string folders, MessageSearchStatus status, int detalization, int resultsize) {
            this.EWS_Email_SelectAsync(LiveID, folders, status, detalization, resultsize, null);
        }
        
        /// <summary>
        /// The async call carries the same five values as the blocking call, plus userState.
        /// </summary>
        public void EWS_Email_SelectAsync(string LiveID, string folders, MessageSearchStatus status, int detalization, int resultsize, object userState) {
            // The callback is built once, on the first EWS_Email_SelectAsync call.
            if ((this.EWS_Email_SelectOperationCompleted == null)) {
                this.EWS_Email_SelectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_SelectOperationCompleted);
            }
            // status is an enum and is sent as the text of its member. detalization and resultsize
            // go as xs:int.
            this.InvokeAsync("EWS_Email_Select", new object[] {
                        LiveID,
                        folders,
                        status,
                        detalization,
                        resultsize}, this.EWS_Email_SelectOperationCompleted, userState);
        }
        
        private void OnEWS_Email_SelectOperationCompleted(object arg) {
            // With no subscriber, the selected messages are not delivered anywhere.
            if ((this.EWS_Email_SelectHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array as it came back.
                this.EWS_Email_SelectHandler(this, new EWS_Email_SelectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Default naming again: the request element is EWS_Email_Server_GetCurrent's own name,
        /// EWS_Server_GetCurrent, and the reply element is EWS_Server_GetCurrentResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Server_GetCurrent", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EWS_Server_GetCurrent(string LiveID) {
            // Takes only the LiveID and reads back a single string.
            object[] results = this.Invoke("EWS_Server_GetCurrent", new object[] {
                        LiveID});
            // A cast to string lets a null result pass without throwing.
            return ((string)(results[0]));
        }
        
        public void EWS_Server_GetCurrentAsync(string LiveID) {
            // Shorthand form with a null userState.
            this.EWS_Server_GetCurrentAsync(LiveID, null);
        }
        
        public void EWS_Server_GetCurrentAsync(string LiveID, object userState) {
            // The callback is built on first use and then reused.
            if ((this.EWS_Server_GetCurrentOperationCompleted == null)) {
                this.EWS_Server_GetCurrentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Server_GetCurrentOperationCompleted);
            }
            // The operation name matches the method name, because this operation has a single
            // overload.
            this.InvokeAsync("EWS_Server_GetCurrent", new object[] {
                        LiveID}, this.EWS_Server_GetCurrentOperationCompleted, userState);
        }
        
        private void OnEWS_Server_GetCurrentOperationCompleted(object arg) {
            // Completions of EWS_Server_GetCurrentAsync arrive here and are dropped if no handler
            // is set.
            if ((this.EWS_Server_GetCurrentHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result reaches the subscriber inside the Results array wrapped by the
                // typed args.
                this.EWS_Server_GetCurrentHandler(this, new EWS_Server_GetCurrentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Default element names: EWS_Email_GetUrlById in the request and
        /// EWS_Email_GetUrlByIdResult in the reply. ReadOnly and IncludeSSO are sent as xs:boolean
        /// text, either true or false.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_GetUrlById", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EWS_Email_GetUrlById(string LiveID, string MailID, bool ReadOnly, bool IncludeSSO) {
            // The order is LiveID, MailID, ReadOnly, IncludeSSO. The two bools could be swapped
            // without any compile error, which would send each value under the other's name.
            object[] results = this.Invoke("EWS_Email_GetUrlById", new object[] {
                        LiveID,
                        MailID,
                        ReadOnly,
                        IncludeSSO});
            // The returned string comes out of the response unchanged.
            return ((string)(results[0]));
        }
        
        public void EWS_Email_GetUrlByIdAsync(string LiveID, string MailID, bool ReadOnly, bool IncludeSSO) {
            // Shorthand form with a null userState.
            this.EWS_Email_GetUrlByIdAsync(LiveID, MailID, ReadOnly, IncludeSSO, null);
        }
        
        public void EWS_Email_GetUrlByIdAsync(string LiveID, string MailID, bool ReadOnly, bool IncludeSSO, object userState) {
            // Lazily built, once per proxy instance.
            if ((this.EWS_Email_GetUrlByIdOperationCompleted == null)) {
                this.EWS_Email_GetUrlByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_GetUrlByIdOperationCompleted);
            }
            // Same four values, in the same order, as in the blocking call.
            this.InvokeAsync("EWS_Email_GetUrlById", new object[] {
                        LiveID,
                        MailID,
                        ReadOnly,
                        IncludeSSO}, this.EWS_Email_GetUrlByIdOperationCompleted, userState);
        }
        
        private void OnEWS_Email_GetUrlByIdOperationCompleted(object arg) {
            // Reached only by EWS_Email_GetUrlByIdAsync completions.
            if ((this.EWS_Email_GetUrlByIdHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed args unchanged.
                this.EWS_Email_GetUrlByIdHandler(this, new EWS_Email_GetUrlByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing: the result array is ignored, so success means only that no SOAP fault
        /// came back. It travels as EWS_Email_Create1 and is known to Invoke as EWS_Email_Create.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Create1", RequestElementName="EWS_Email_Create1", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Create1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EWS_Email_Create(string senderLiveID, string subject, string body, string sendto) {
            // The order is sender, subject, body, then a single recipient string. All four are
            // strings, so misplaced arguments compile and are sent under the wrong element names.
            this.Invoke("EWS_Email_Create", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        sendto});
        }
        
        public void EWS_Email_CreateAsync(string senderLiveID, string subject, string body, string sendto) {
            // Shorthand form with a null userState.
            this.EWS_Email_CreateAsync(senderLiveID, subject, body, sendto, null);
        }
        
        public void EWS_Email_CreateAsync(string senderLiveID, string subject, string body, string sendto, object userState) {
            // Lazily built completion delegate, kept for reuse.
            if ((this.EWS_Email_CreateOperationCompleted == null)) {
                this.EWS_Email_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_CreateOperationCompleted);
            }
            // The void operation is still started through InvokeAsync, so its failure is reported
            // only through the handler's Error.
            this.InvokeAsync("EWS_Email_Create", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        sendto}, this.EWS_Email_CreateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations raise their handler with plain AsyncCompletedEventArgs, which carry no
        /// results. A caller learns of success only from a null Error and a false Cancelled.
        /// </summary>
        private void OnEWS_Email_CreateOperationCompleted(object arg) {
            if ((this.EWS_Email_CreateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is left out, since there is no return value to pass on.
                this.EWS_Email_CreateHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload with several recipients. A single string argument picks the previous overload,
        /// so wrap it in an array to reach this one. A literal null as sendto matches both
        /// overloads and does not compile without a cast. It travels as EWS_Email_Create2 and is
        /// known to Invoke as EWS_Email_Create1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Create2", RequestElementName="EWS_Email_Create2", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Create2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Email_Create1")]
        public void EWS_Email_Create(string senderLiveID, string subject, string body, string[] sendto) {
            // The recipients are sent as a wrapped list under sendto, one child element per
            // address string.
            this.Invoke("EWS_Email_Create1", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        sendto});
        }
        
        public void EWS_Email_Create1Async(string senderLiveID, string subject, string body, string[] sendto) {
            // Shorthand form with a null userState.
            this.EWS_Email_Create1Async(senderLiveID, subject, body, sendto, null);
        }
        
        public void EWS_Email_Create1Async(string senderLiveID, string subject, string body, string[] sendto, object userState) {
            // The callback is kept apart from EWS_Email_Create's, so each overload reports to its
            // own handler.
            if ((this.EWS_Email_Create1OperationCompleted == null)) {
                this.EWS_Email_Create1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_Create1OperationCompleted);
            }
            // The name EWS_Email_Create1 selects the string[] overload for serialization.
            this.InvokeAsync("EWS_Email_Create1", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        sendto}, this.EWS_Email_Create1OperationCompleted, userState);
        }
        
        private void OnEWS_Email_Create1OperationCompleted(object arg) {
            // Completions are dropped if EWS_Email_Create1Handler has no subscriber.
            if ((this.EWS_Email_Create1Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only Error, Cancelled and UserState are
                // passed on.
                this.EWS_Email_Create1Handler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the Create overloads, this one returns a string read from results[0]. The request
        /// element is EWS_Email_CreateDraftMessage and the reply element
        /// EWS_Email_CreateDraftMessageResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_CreateDraftMessage", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EWS_Email_CreateDraftMessage(string senderLiveID, string subject, string body, string[] sendto, bool IncludeSSO) {
            // The recipients array and the IncludeSSO flag follow the three strings, in parameter
            // order.
            object[] results = this.Invoke("EWS_Email_CreateDraftMessage", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        sendto,
                        IncludeSSO});
            // The string from the reply is returned as received.
            return ((string)(results[0]));
        }
        
        public void EWS_Email_CreateDraftMessageAsync(string senderLiveID, string subject, string body, string[] sendto, bool IncludeSSO) {
            // Shorthand form with a null userState.
            this.EWS_Email_CreateDraftMessageAsync(senderLiveID, subject, body, sendto, IncludeSSO, null);
        }
        
        public void EWS_Email_CreateDraftMessageAsync(string senderLiveID, string subject, string body, string[] sendto, bool IncludeSSO, object userState) {
            // The delegate is built once and reused afterwards.
            if ((this.EWS_Email_CreateDraftMessageOperationCompleted == null)) {
                this.EWS_Email_CreateDraftMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_CreateDraftMessageOperationCompleted);
            }
            // The five arguments keep the order of the blocking call.
            this.InvokeAsync("EWS_Email_CreateDraftMessage", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        sendto,
                        IncludeSSO}, this.EWS_Email_CreateDraftMessageOperationCompleted, userState);
        }
        
        private void OnEWS_Email_CreateDraftMessageOperationCompleted(object arg) {
            // Only EWS_Email_CreateDraftMessageAsync completions arrive here.
            if ((this.EWS_Email_CreateDraftMessageHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string stays inside Results and reaches the subscriber through the
                // typed args.
                this.EWS_Email_CreateDraftMessageHandler(this, new EWS_Email_CreateDraftMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// hardDelete is sent as an xs:boolean; the server decides what each value does. Nothing is
        /// returned. It travels as EWS_Email_Delete1 and is known to Invoke as EWS_Email_Delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Email_Delete1", RequestElementName="EWS_Email_Delete1", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Email_Delete1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EWS_Email_Delete(string LiveID, string MailID, bool hardDelete) {
            // MailID and LiveID are both strings, so their order matters and no compile error
            // catches a swap.
            this.Invoke("EWS_Email_Delete", new object[] {
                        LiveID,
                        MailID,
                        hardDelete});
        }
        
        public void EWS_Email_DeleteAsync(string LiveID, string MailID, bool hardDelete) {
            // Shorthand form with a null userState.
            this.EWS_Email_DeleteAsync(LiveID, MailID, hardDelete, null);
        }
        
        public void EWS_Email_DeleteAsync(string LiveID, string MailID, bool hardDelete, object userState) {
            // The callback is built on the first EWS_Email_DeleteAsync call.
            if ((this.EWS_Email_DeleteOperationCompleted == null)) {
                this.EWS_Email_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Email_DeleteOperationCompleted);
            }
            // The arguments are the same three as in the blocking call, in the same order.
            this.InvokeAsync("EWS_Email_Delete", new object[] {
                        LiveID,
                        MailID,
                        hardDelete}, this.EWS_Email_DeleteOperationCompleted, userState);
        }
        
        private void OnEWS_Email_DeleteOperationCompleted(object arg) {
            // Without a handler, the outcome of the delete, including any fault, is silently lost.
            if ((this.EWS_Email_DeleteHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, since the delete returns nothing.
                this.EWS_Email_DeleteHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// startDate and endDate go to the serializer exactly as passed, as xs:dateTime values;
        /// nothing here converts them to a common zone. It travels as EWS_Appointment_Create1 and
        /// is known to Invoke as EWS_Appointment_Create.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Appointment_Create1", RequestElementName="EWS_Appointment_Create1", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Appointment_Create1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EWS_Appointment_Create(string LiveID, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate) {
            // Four strings precede the two dates, and their order must follow the parameter list.
            this.Invoke("EWS_Appointment_Create", new object[] {
                        LiveID,
                        subject,
                        body,
                        location,
                        startDate,
                        endDate});
        }
        
        public void EWS_Appointment_CreateAsync(string LiveID, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate) {
            // Shorthand form with a null userState.
            this.EWS_Appointment_CreateAsync(LiveID, subject, body, location, startDate, endDate, null);
        }
        
        public void EWS_Appointment_CreateAsync(string LiveID, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate, object userState) {
            // The callback is built lazily, once per proxy instance.
            if ((this.EWS_Appointment_CreateOperationCompleted == null)) {
                this.EWS_Appointment_CreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Appointment_CreateOperationCompleted);
            }
            // The six values are sent under the EWS_Appointment_Create name, which is this
            // overload's name for Invoke.
            this.InvokeAsync("EWS_Appointment_Create", new object[] {
                        LiveID,
                        subject,
                        body,
                        location,
                        startDate,
                        endDate}, this.EWS_Appointment_CreateOperationCompleted, userState);
        }
        
        private void OnEWS_Appointment_CreateOperationCompleted(object arg) {
            // Completions go to EWS_Appointment_CreateHandler, and are dropped if no handler is
            // attached.
            if ((this.EWS_Appointment_CreateHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only the status fields are passed on.
                this.EWS_Appointment_CreateHandler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes an array of LiveIDs in place of one. It travels as EWS_Appointment_Create2 and is
        /// known to Invoke as EWS_Appointment_Create1. C# picks this overload only for a string[]
        /// first argument.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="EWS_Appointment_Create1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Appointment_Create2", RequestElementName="EWS_Appointment_Create2", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Appointment_Create2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EWS_Appointment_Create(string[] lstLiveIDs, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate) {
            // The ID array is serialized as a wrapped list, and the other five values follow it
            // unchanged.
            this.Invoke("EWS_Appointment_Create1", new object[] {
                        lstLiveIDs,
                        subject,
                        body,
                        location,
                        startDate,
                        endDate});
        }
        
        public void EWS_Appointment_Create1Async(string[] lstLiveIDs, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate) {
            // Shorthand form with a null userState.
            this.EWS_Appointment_Create1Async(lstLiveIDs, subject, body, location, startDate, endDate, null);
        }
        
        public void EWS_Appointment_Create1Async(string[] lstLiveIDs, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate, object userState) {
            // This overload keeps its own callback field, separate from the single-ID overload's.
            if ((this.EWS_Appointment_Create1OperationCompleted == null)) {
                this.EWS_Appointment_Create1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Appointment_Create1OperationCompleted);
            }
            // The name EWS_Appointment_Create1 selects the array overload for serialization.
            this.InvokeAsync("EWS_Appointment_Create1", new object[] {
                        lstLiveIDs,
                        subject,
                        body,
                        location,
                        startDate,
                        endDate}, this.EWS_Appointment_Create1OperationCompleted, userState);
        }
        
        private void OnEWS_Appointment_Create1OperationCompleted(object arg) {
            // Reached only by completions of EWS_Appointment_Create1Async.
            if ((this.EWS_Appointment_Create1Handler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are passed on, since the operation returns nothing.
                this.EWS_Appointment_Create1Handler(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same arguments as EWS_Appointment_Create, but it returns a string from results[0]. The
        /// element names default to EWS_Appointment_Open and EWS_Appointment_OpenResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Appointment_Open", RequestNamespace="http://solnobex.ws", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string EWS_Appointment_Open(string senderLiveID, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate) {
            // The first argument is the sender's LiveID, followed by the same five values as
            // EWS_Appointment_Create.
            object[] results = this.Invoke("EWS_Appointment_Open", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        location,
                        startDate,
                        endDate});
            // The result string is returned as it came back.
            return ((string)(results[0]));
        }
        
        public void EWS_Appointment_OpenAsync(string senderLiveID, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate) {
            // Shorthand form with a null userState.
            this.EWS_Appointment_OpenAsync(senderLiveID, subject, body, location, startDate, endDate, null);
        }
        
        public void EWS_Appointment_OpenAsync(string senderLiveID, string subject, string body, string location, System.DateTime startDate, System.DateTime endDate, object userState) {
            // The callback is built on first use.
            if ((this.EWS_Appointment_OpenOperationCompleted == null)) {
                this.EWS_Appointment_OpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Appointment_OpenOperationCompleted);
            }
            // The argument order matches the blocking EWS_Appointment_Open.
            this.InvokeAsync("EWS_Appointment_Open", new object[] {
                        senderLiveID,
                        subject,
                        body,
                        location,
                        startDate,
                        endDate}, this.EWS_Appointment_OpenOperationCompleted, userState);
        }
        
        private void OnEWS_Appointment_OpenOperationCompleted(object arg) {
            // Completions without a handler are discarded.
            if ((this.EWS_Appointment_OpenHandler != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string reaches the subscriber through the typed args' wrapped
                // Results.
                this.EWS_Appointment_OpenHandler(this, new EWS_Appointment_OpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes an appointment by ID. hardDelete is sent as xs:boolean, and nothing is returned.
        /// It travels as EWS_Appointment_Delete1 and is known to Invoke as EWS_Appointment_Delete.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/EWS_Appointment_Delete1", RequestElementName="EWS_Appointment_Delete1", RequestNamespace="http://solnobex.ws", ResponseElementName="EWS_Appointment_Delete1Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EWS_Appointment_Delete(string LiveID, string appointmentID, bool hardDelete) {
            // The appointment ID follows the LiveID. Both are strings, so only their position
            // tells them apart on the wire.
            this.Invoke("EWS_Appointment_Delete", new object[] {
                        LiveID,
                        appointmentID,
                        hardDelete});
        }
        
        public void EWS_Appointment_DeleteAsync(string LiveID, string appointmentID, bool hardDelete) {
            // Shorthand form with a null userState.
            this.EWS_Appointment_DeleteAsync(LiveID, appointmentID, hardDelete, null);
        }
        
        public void EWS_Appointment_DeleteAsync(string LiveID, string appointmentID, bool hardDelete, object userState) {
            // The completion delegate is created once and kept in its field.
            if ((this.EWS_Appointment_DeleteOperationCompleted == null)) {
                this.EWS_Appointment_DeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEWS_Appointment_DeleteOperationCompleted);
            }
            // Started like the other void operations; any failure appears only in the completion
            // args' Error.
            this.InvokeAsync("EWS_Appointment_Delete", new object[] {
                        LiveID,
                        appointmentID,
                        hardDelete}, this.EWS_Appointment_DeleteOperationCompleted, userState);
        }
    }
}
