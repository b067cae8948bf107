namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event EWS_Folder_Create1CompletedEventHandler EWS_Folder_Create1Completed {
            add { this.dc += value; }
            remove { this.dc -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_DeleteCompletedEventHandler EWS_Folder_DeleteCompleted {
            add { this.dd += value; }
            remove { this.dd -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_UpdateCompletedEventHandler EWS_Folder_UpdateCompleted {
            add { this.de += value; }
            remove { this.de -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_GetCompletedEventHandler EWS_Folder_GetCompleted {
            add { this.df += value; }
            remove { this.df -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get1CompletedEventHandler EWS_Folder_Get1Completed {
            add { this.dg += value; }
            remove { this.dg -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get2CompletedEventHandler EWS_Folder_Get2Completed {
            add { this.dh += value; }
            remove { this.dh -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get3CompletedEventHandler EWS_Folder_Get3Completed {
            add { this.di += value; }
            remove { this.di -= value; }
        }
        
        /// <remarks/>
        public event EWS_Folder_FindCompletedEventHandler EWS_Folder_FindCompleted {
            add { this.dj += value; }
            remove { this.dj -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_NewCompletedEventHandler PS_Session_NewCompleted {
            add { this.dk += value; }
            remove { this.dk -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_New1CompletedEventHandler PS_Session_New1Completed {
            add { this.dl += value; }
            remove { this.dl -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_GetNameCompletedEventHandler PS_Session_GetNameCompleted {
            add { this.dm += value; }
            remove { this.dm -= value; }
        }
        
        /// <remarks/>
        public event PS_Session_CloseCompletedEventHandler PS_Session_CloseCompleted {
            add { this.dn += value; }
            remove { this.dn -= value; }
        }
        
        /// <remarks/>
        public event PS_Mailbox_CreateCompletedEventHandler PS_Mailbox_CreateCompleted {
            add { this.dp += value; }
            remove { this.dp -= value; }
        }
        
        /// <remarks/>
        public event PS_Mailbox_SetCompletedEventHandler PS_Mailbox_SetCompleted {
            add { this.dq += value; }
            remove { this.dq -= value; }
        }
        
        /// <remarks/>
        public event PS_Mailbox_Set1CompletedEventHandler PS_Mailbox_Set1Completed {
            add { this.dr += value; }
            remove { this.dr -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_CreateCompletedEventHandler PS_Group_CreateCompleted {
            add { this.ds += value; }
            remove { this.ds -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Create1CompletedEventHandler PS_Group_Create1Completed {
            add { this.dt += value; }
            remove { this.dt -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Create2CompletedEventHandler PS_Group_Create2Completed {
            add { this.du += value; }
            remove { this.du -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Create3CompletedEventHandler PS_Group_Create3Completed {
            add { this.dv += value; }
            remove { this.dv -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_SetCompletedEventHandler PS_Group_SetCompleted {
            add { this.dw += value; }
            remove { this.dw -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_Set1CompletedEventHandler PS_Group_Set1Completed {
            add { this.dx += value; }
            remove { this.dx -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_AddMemberCompletedEventHandler PS_Group_AddMemberCompleted {
            add { this.dy += value; }
            remove { this.dy -= value; }
        }
        
        /// <remarks/>
        public event PS_Group_AddMember1CompletedEventHandler PS_Group_AddMember1Completed {
            add { this.dz += value; }
            remove { this.dz -= value; }
        }
        
        /// <remarks/>
        public event PS_DGroup_CreateCompletedEventHandler PS_DGroup_CreateCompleted {
            add { this.ea += value; }
            remove { this.ea -= value; }
        }
        
        /// <remarks/>
        public event PS_DGroup_Create1CompletedEventHandler PS_DGroup_Create1Completed {
            add { this.eb += value; }
            remove { this.eb -= value; }
        }
        
        /// <remarks/>
        public event PS_DGroup_Set1CompletedEventHandler PS_DGroup_Set1Completed {
            add { this.ec += value; }
            remove { this.ec -= value; }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://solnobex.ws/PS_DGroup_Set2", RequestElementName="PS_DGroup_Set2", RequestNamespace="http://solnobex.ws", ResponseElementName="PS_DGroup_Set2Response", ResponseNamespace="http://solnobex.ws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PS_DGroup_Set(string groupName, string parameters, string domain) {
            this.Invoke("PS_DGroup_Set", new object[] {
                        groupName,
                        parameters,
                        domain});
        }
        
        /// <remarks/>
        public void PS_DGroup_SetAsync(string groupName, string parameters, string domain) {
            this.PS_DGroup_SetAsync(groupName, parameters, domain, null);
        }
        
        /// <remarks/>
        public void PS_DGroup_SetAsync(string groupName, string parameters, string domain, object userState) {
            if ((this.PS_DGroup_SetOperationCompleted == null)) {
                this.PS_DGroup_SetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPS_DGroup_SetOperationCompleted);
            }
            this.InvokeAsync("PS_DGroup_Set", new object[] {
                        groupName,
                        parameters,
                        domain}, this.PS_DGroup_SetOperationCompleted, userState);
        }
    }
}
