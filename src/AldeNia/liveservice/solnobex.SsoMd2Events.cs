namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// None of these events has storage of its own. Each add and remove writes a private
        /// handler field declared in the other part of solnobex, and that field is what a
        /// completion callback reads. OnEWS_Appointment_DeleteOperationCompleted shows the pattern:
        /// it raises nothing when the field is null, so a call that finishes with no subscriber
        /// drops its result. Renaming either side breaks the link.
        /// </summary>
        public event SSO_GetUrl1CompletedEventHandler SSO_GetUrl1Completed {
            // Adding the same delegate twice makes it run twice per completion. Remove takes out
            // only the last matching instance, and removing one that was never added leaves the
            // field unchanged.
            add { SSO_GetUrl1Handler += value; }
            remove { SSO_GetUrl1Handler -= value; }
        }
        
        public event SSO_GetUrl2CompletedEventHandler SSO_GetUrl2Completed {
            add { SSO_GetUrl2Handler += value; }
            remove { SSO_GetUrl2Handler -= value; }
        }
        
        /// <summary>
        /// Reading Result on SSO_GetSLTCompletedEventArgs calls RaiseExceptionIfNecessary. It
        /// throws when the call failed or was cancelled, so a handler should check e.Error and
        /// e.Cancelled before reading it.
        /// </summary>
        public event SSO_GetSLTCompletedEventHandler SSO_GetSLTCompleted {
            add { SSO_GetSLTHandler += value; }
            remove { SSO_GetSLTHandler -= value; }
        }
        
        /// <summary>
        /// Handlers here receive plain AsyncCompletedEventArgs. The call returns no value, only
        /// Error, Cancelled and UserState.
        /// </summary>
        public event MD2_Offer_SetCompletedEventHandler MD2_Offer_SetCompleted {
            add { MD2_Offer_SetHandler += value; }
            remove { MD2_Offer_SetHandler -= value; }
        }
        
        public event MD2_Offer_RemoveCompletedEventHandler MD2_Offer_RemoveCompleted {
            add { MD2_Offer_RemoveHandler += value; }
            remove { MD2_Offer_RemoveHandler -= value; }
        }
        
        /// <summary>
        /// MD2_CreateCompletedEventArgs differs from the argument type of MD2_Create1Completed, so
        /// a handler written for one overload cannot be attached to the other.
        /// </summary>
        public event MD2_CreateCompletedEventHandler MD2_CreateCompleted {
            add { MD2_CreateHandler += value; }
            remove { MD2_CreateHandler -= value; }
        }
        
        public event MD2_Create1CompletedEventHandler MD2_Create1Completed {
            add { MD2_Create1Handler += value; }
            remove { MD2_Create1Handler -= value; }
        }
        
        public event MD2_ChangePasswordCompletedEventHandler MD2_ChangePasswordCompleted {
            add { MD2_ChangePasswordHandler += value; }
            remove { MD2_ChangePasswordHandler -= value; }
        }
        
        public event MD2_RenameCompletedEventHandler MD2_RenameCompleted {
            add { MD2_RenameHandler += value; }
            remove { MD2_RenameHandler -= value; }
        }
        
        public event MD2_DeleteCompletedEventHandler MD2_DeleteCompleted {
            add { MD2_DeleteHandler += value; }
            remove { MD2_DeleteHandler -= value; }
        }
        
        public event MD2_EnumDomainsCompletedEventHandler MD2_EnumDomainsCompleted {
            add { MD2_EnumDomainsHandler += value; }
            remove { MD2_EnumDomainsHandler -= value; }
        }
        
        public event MD2_EnumDomains1CompletedEventHandler MD2_EnumDomains1Completed {
            add { MD2_EnumDomains1Handler += value; }
            remove { MD2_EnumDomains1Handler -= value; }
        }
        
        public event MD2_EnumMembersCompletedEventHandler MD2_EnumMembersCompleted {
            add { MD2_EnumMembersHandler += value; }
            remove { MD2_EnumMembersHandler -= value; }
        }
        
        public event MD2_EnumMembers1CompletedEventHandler MD2_EnumMembers1Completed {
            add { MD2_EnumMembers1Handler += value; }
            remove { MD2_EnumMembers1Handler -= value; }
        }
        
        public event MD2_CountMembersCompletedEventHandler MD2_CountMembersCompleted {
            add { MD2_CountMembersHandler += value; }
            remove { MD2_CountMembersHandler -= value; }
        }
        
        public event MD2_CountMembers1CompletedEventHandler MD2_CountMembers1Completed {
            add { MD2_CountMembers1Handler += value; }
            remove { MD2_CountMembers1Handler -= value; }
        }
        
        public event MD2_GetStateCompletedEventHandler MD2_GetStateCompleted {
            add { MD2_GetStateHandler += value; }
            remove { MD2_GetStateHandler -= value; }
        }
        
        public event EWS_Email_GetCountCompletedEventHandler EWS_Email_GetCountCompleted {
            add { EWS_Email_GetCountHandler += value; }
            remove { EWS_Email_GetCountHandler -= value; }
        }
        
        public event EWS_Email_GetCount1CompletedEventHandler EWS_Email_GetCount1Completed {
            add { EWS_Email_GetCount1Handler += value; }
            remove { EWS_Email_GetCount1Handler -= value; }
        }
        
        public event EWS_Email_GetCount2CompletedEventHandler EWS_Email_GetCount2Completed {
            add { EWS_Email_GetCount2Handler += value; }
            remove { EWS_Email_GetCount2Handler -= value; }
        }
        
        public event EWS_Email_GetCount3CompletedEventHandler EWS_Email_GetCount3Completed {
            add { EWS_Email_GetCount3Handler += value; }
            remove { EWS_Email_GetCount3Handler -= value; }
        }
        
        public event EWS_Email_GetCompletedEventHandler EWS_Email_GetCompleted {
            add { EWS_Email_GetHandler += value; }
            remove { EWS_Email_GetHandler -= value; }
        }
        
        public event EWS_Email_Get1CompletedEventHandler EWS_Email_Get1Completed {
            add { EWS_Email_Get1Handler += value; }
            remove { EWS_Email_Get1Handler -= value; }
        }
        
        public event EWS_Email_FindCompletedEventHandler EWS_Email_FindCompleted {
            add { EWS_Email_FindHandler += value; }
            remove { EWS_Email_FindHandler -= value; }
        }
        
        public event EWS_Email_Find1CompletedEventHandler EWS_Email_Find1Completed {
            add { EWS_Email_Find1Handler += value; }
            remove { EWS_Email_Find1Handler -= value; }
        }
        
        public event EWS_Email_Find2CompletedEventHandler EWS_Email_Find2Completed {
            add { EWS_Email_Find2Handler += value; }
            remove { EWS_Email_Find2Handler -= value; }
        }
        
        public event EWS_Email_Find3CompletedEventHandler EWS_Email_Find3Completed {
            add { EWS_Email_Find3Handler += value; }
            remove { EWS_Email_Find3Handler -= value; }
        }
    }
}
