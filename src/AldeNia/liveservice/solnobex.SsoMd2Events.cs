namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event SSO_GetUrl1CompletedEventHandler SSO_GetUrl1Completed {
            add { az += value; }
            remove { az -= value; }
        }
        
        public event SSO_GetUrl2CompletedEventHandler SSO_GetUrl2Completed {
            add { ba += value; }
            remove { ba -= value; }
        }
        
        public event SSO_GetSLTCompletedEventHandler SSO_GetSLTCompleted {
            add { bb += value; }
            remove { bb -= value; }
        }
        
        public event MD2_Offer_SetCompletedEventHandler MD2_Offer_SetCompleted {
            add { bc += value; }
            remove { bc -= value; }
        }
        
        public event MD2_Offer_RemoveCompletedEventHandler MD2_Offer_RemoveCompleted {
            add { bd += value; }
            remove { bd -= value; }
        }
        
        public event MD2_CreateCompletedEventHandler MD2_CreateCompleted {
            add { be += value; }
            remove { be -= value; }
        }
        
        public event MD2_Create1CompletedEventHandler MD2_Create1Completed {
            add { bf += value; }
            remove { bf -= value; }
        }
        
        public event MD2_ChangePasswordCompletedEventHandler MD2_ChangePasswordCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        public event MD2_RenameCompletedEventHandler MD2_RenameCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        public event MD2_DeleteCompletedEventHandler MD2_DeleteCompleted {
            add { bi += value; }
            remove { bi -= value; }
        }
        
        public event MD2_EnumDomainsCompletedEventHandler MD2_EnumDomainsCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        public event MD2_EnumDomains1CompletedEventHandler MD2_EnumDomains1Completed {
            add { bk += value; }
            remove { bk -= value; }
        }
        
        public event MD2_EnumMembersCompletedEventHandler MD2_EnumMembersCompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        
        public event MD2_EnumMembers1CompletedEventHandler MD2_EnumMembers1Completed {
            add { bm += value; }
            remove { bm -= value; }
        }
        
        public event MD2_CountMembersCompletedEventHandler MD2_CountMembersCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        public event MD2_CountMembers1CompletedEventHandler MD2_CountMembers1Completed {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        public event MD2_GetStateCompletedEventHandler MD2_GetStateCompleted {
            add { bp += value; }
            remove { bp -= value; }
        }
        
        public event EWS_Email_GetCountCompletedEventHandler EWS_Email_GetCountCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        public event EWS_Email_GetCount1CompletedEventHandler EWS_Email_GetCount1Completed {
            add { br += value; }
            remove { br -= value; }
        }
        
        public event EWS_Email_GetCount2CompletedEventHandler EWS_Email_GetCount2Completed {
            add { bs += value; }
            remove { bs -= value; }
        }
        
        public event EWS_Email_GetCount3CompletedEventHandler EWS_Email_GetCount3Completed {
            add { bt += value; }
            remove { bt -= value; }
        }
        
        public event EWS_Email_GetCompletedEventHandler EWS_Email_GetCompleted {
            add { bu += value; }
            remove { bu -= value; }
        }
        
        public event EWS_Email_Get1CompletedEventHandler EWS_Email_Get1Completed {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        public event EWS_Email_FindCompletedEventHandler EWS_Email_FindCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        public event EWS_Email_Find1CompletedEventHandler EWS_Email_Find1Completed {
            add { bx += value; }
            remove { bx -= value; }
        }
        
        public event EWS_Email_Find2CompletedEventHandler EWS_Email_Find2Completed {
            add { bz += value; }
            remove { bz -= value; }
        }
        
        public event EWS_Email_Find3CompletedEventHandler EWS_Email_Find3Completed {
            add { ca += value; }
            remove { ca -= value; }
        }
    }
}
