/*
 * Client-side SOAP proxy members that expose completion events for folder, session, mailbox, group
 * and distribution-group operations and send one distribution-group update call. Each event has
 * explicit add and remove accessors that only combine handlers into, or remove them from, a
 * matching handler delegate field of the same partial class. PS_DGroup_Set sends its three strings
 * through the base protocol's Invoke and waits for the reply. The two PS_DGroup_SetAsync overloads
 * funnel into the four-argument form, which caches a completion callback in a field and starts the
 * call through InvokeAsync.
 */
namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event EWS_Folder_Create1CompletedEventHandler EWS_Folder_Create1Completed {
            // Subscribing only combines the handler into the EWS_Folder_Create1Handler delegate
            // field, so adding the same handler twice puts it in the invocation list twice and it
            // runs twice each time that field is invoked.
            add { this.EWS_Folder_Create1Handler += value; }
            // Removal takes out the last matching occurrence only; removing a handler that was
            // never added, or null, leaves the field as it was.
            remove { this.EWS_Folder_Create1Handler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_DeleteCompletedEventHandler EWS_Folder_DeleteCompleted {
            add { this.EWS_Folder_DeleteHandler += value; }
            remove { this.EWS_Folder_DeleteHandler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_UpdateCompletedEventHandler EWS_Folder_UpdateCompleted {
            add { this.EWS_Folder_UpdateHandler += value; }
            remove { this.EWS_Folder_UpdateHandler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_GetCompletedEventHandler EWS_Folder_GetCompleted {
            // The Get, Get1, Get2 and Get3 events each write to their own field, so a handler on
            // EWS_Folder_GetCompleted is not reached when EWS_Folder_Get1Handler is invoked.
            add { this.EWS_Folder_GetHandler += value; }
            remove { this.EWS_Folder_GetHandler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get1CompletedEventHandler EWS_Folder_Get1Completed {
            add { this.EWS_Folder_Get1Handler += value; }
            remove { this.EWS_Folder_Get1Handler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get2CompletedEventHandler EWS_Folder_Get2Completed {
            add { this.EWS_Folder_Get2Handler += value; }
            remove { this.EWS_Folder_Get2Handler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get3CompletedEventHandler EWS_Folder_Get3Completed {
            add { this.EWS_Folder_Get3Handler += value; }
            remove { this.EWS_Folder_Get3Handler -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_FindCompletedEventHandler EWS_Folder_FindCompleted {
            add { this.EWS_Folder_FindHandler += value; }
            remove { this.EWS_Folder_FindHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_NewCompletedEventHandler PS_Session_NewCompleted {
            // The session, mailbox, group and distribution-group events follow the same forwarding
            // pattern, each bound one-to-one to a handler field of the same name stem.
            add { this.PS_Session_NewHandler += value; }
            remove { this.PS_Session_NewHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_New1CompletedEventHandler PS_Session_New1Completed {
            add { this.PS_Session_New1Handler += value; }
            remove { this.PS_Session_New1Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_GetNameCompletedEventHandler PS_Session_GetNameCompleted {
            add { this.PS_Session_GetNameHandler += value; }
            remove { this.PS_Session_GetNameHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_CloseCompletedEventHandler PS_Session_CloseCompleted {
            add { this.PS_Session_CloseHandler += value; }
            remove { this.PS_Session_CloseHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Mailbox_CreateCompletedEventHandler PS_Mailbox_CreateCompleted {
            add { this.PS_Mailbox_CreateHandler += value; }
            remove { this.PS_Mailbox_CreateHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Mailbox_SetCompletedEventHandler PS_Mailbox_SetCompleted {
            add { this.PS_Mailbox_SetHandler += value; }
            remove { this.PS_Mailbox_SetHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Mailbox_Set1CompletedEventHandler PS_Mailbox_Set1Completed {
            add { this.PS_Mailbox_Set1Handler += value; }
            remove { this.PS_Mailbox_Set1Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_CreateCompletedEventHandler PS_Group_CreateCompleted {
            add { this.PS_Group_CreateHandler += value; }
            remove { this.PS_Group_CreateHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Create1CompletedEventHandler PS_Group_Create1Completed {
            add { this.PS_Group_Create1Handler += value; }
            remove { this.PS_Group_Create1Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Create2CompletedEventHandler PS_Group_Create2Completed {
            add { this.PS_Group_Create2Handler += value; }
            remove { this.PS_Group_Create2Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Create3CompletedEventHandler PS_Group_Create3Completed {
            add { this.PS_Group_Create3Handler += value; }
            remove { this.PS_Group_Create3Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_SetCompletedEventHandler PS_Group_SetCompleted {
            add { this.PS_Group_SetHandler += value; }
            remove { this.PS_Group_SetHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Set1CompletedEventHandler PS_Group_Set1Completed {
            add { this.PS_Group_Set1Handler += value; }
            remove { this.PS_Group_Set1Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_AddMemberCompletedEventHandler PS_Group_AddMemberCompleted {
            add { this.PS_Group_AddMemberHandler += value; }
            remove { this.PS_Group_AddMemberHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_AddMember1CompletedEventHandler PS_Group_AddMember1Completed {
            add { this.PS_Group_AddMember1Handler += value; }
            remove { this.PS_Group_AddMember1Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_DGroup_CreateCompletedEventHandler PS_DGroup_CreateCompleted {
            // PS_DGroup_CreateCompleted and PS_DGroup_Create1Completed are separate events, so a
            // handler must be subscribed to each one it should hear from.
            add { this.PS_DGroup_CreateHandler += value; }
            remove { this.PS_DGroup_CreateHandler -= value; }
        }
        
        /// <remarks/>
        public event PS_DGroup_Create1CompletedEventHandler PS_DGroup_Create1Completed {
            add { this.PS_DGroup_Create1Handler += value; }
            remove { this.PS_DGroup_Create1Handler -= value; }
        }
        
        /// <remarks/>
        public event PS_DGroup_Set1CompletedEventHandler PS_DGroup_Set1Completed {
            add { this.PS_DGroup_Set1Handler += value; }
            remove { this.PS_DGroup_Set1Handler -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_DGroup_Set2", RequestElementName="PS_DGroup_Set2", RequestNamespace="http://solnobex.ws", ResponseElementName="PS_DGroup_Set2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PS_DGroup_Set(string groupName, string parameters, string domain) {
            // Invoke blocks until the server replies, and the name string is used to look up this
            // method's SOAP metadata. The request and response element names sent come from the
            // attribute above, not from this string. The argument array is positional, so its
            // order must match the parameter list. The method is void, so no value is read from
            // the response; a SOAP fault from the server is raised as an exception here.
            this.Invoke("PS_DGroup_Set", new object[] {
                        groupName,
                        parameters,
                        domain});
        }
        
        /// <remarks/>
        public void PS_DGroup_SetAsync(string groupName, string parameters, string domain) {
            // Passing null as userState means the caller gets no state object back with the
            // completion and cannot tell overlapping calls apart by state.
            this.PS_DGroup_SetAsync(groupName, parameters, domain, null);
        }
        
        /// <remarks/>
        public void PS_DGroup_SetAsync(string groupName, string parameters, string domain, object userState) {
            // The callback is created on the first asynchronous call and kept in the field, so
            // later calls reuse the same delegate instead of allocating a new one each time.
            if ((this.PS_DGroup_SetOperationCompleted == null)) {
                this.PS_DGroup_SetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_DGroup_SetOperationCompleted);
            }
            // InvokeAsync returns at once; when the exchange finishes, the cached callback routes
            // the result to OnPS_DGroup_SetOperationCompleted, and userState is handed back with
            // it. A non-null userState already in use by a pending call on this proxy is rejected,
            // so concurrent calls need distinct state objects or null.
            this.InvokeAsync("PS_DGroup_Set", new object[] {
                        groupName,
                        parameters,
                        domain}, this.PS_DGroup_SetOperationCompleted, userState);
        }
    }
}
