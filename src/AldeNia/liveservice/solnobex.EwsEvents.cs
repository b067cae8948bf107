namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event EWS_Email_Find4CompletedEventHandler EWS_Email_Find4Completed {
            add { cb += value; }
            remove { cb -= value; }
        }

        /// <remarks/>
        public event EWS_Email_Find5CompletedEventHandler EWS_Email_Find5Completed {
            add { cc += value; }
            remove { cc -= value; }
        }

        /// <remarks/>
        public event EWS_Email_SelectCompletedEventHandler EWS_Email_SelectCompleted {
            add { ce += value; }
            remove { ce -= value; }
        }

        /// <remarks/>
        public event EWS_Server_GetCurrentCompletedEventHandler EWS_Server_GetCurrentCompleted {
            add { cf += value; }
            remove { cf -= value; }
        }

        /// <remarks/>
        public event EWS_Email_GetUrlByIdCompletedEventHandler EWS_Email_GetUrlByIdCompleted {
            add { cg += value; }
            remove { cg -= value; }
        }

        /// <remarks/>
        public event EWS_Email_CreateCompletedEventHandler EWS_Email_CreateCompleted {
            add { ch += value; }
            remove { ch -= value; }
        }

        /// <remarks/>
        public event EWS_Email_Create1CompletedEventHandler EWS_Email_Create1Completed {
            add { ci += value; }
            remove { ci -= value; }
        }

        /// <remarks/>
        public event EWS_Email_CreateDraftMessageCompletedEventHandler EWS_Email_CreateDraftMessageCompleted {
            add { cj += value; }
            remove { cj -= value; }
        }

        /// <remarks/>
        public event EWS_Email_DeleteCompletedEventHandler EWS_Email_DeleteCompleted {
            add { ck += value; }
            remove { ck -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_CreateCompletedEventHandler EWS_Appointment_CreateCompleted {
            add { cl += value; }
            remove { cl -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_Create1CompletedEventHandler EWS_Appointment_Create1Completed {
            add { cm += value; }
            remove { cm -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_OpenCompletedEventHandler EWS_Appointment_OpenCompleted {
            add { cn += value; }
            remove { cn -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_DeleteCompletedEventHandler EWS_Appointment_DeleteCompleted {
            add { co += value; }
            remove { co -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_Delete1CompletedEventHandler EWS_Appointment_Delete1Completed {
            add { cp += value; }
            remove { cp -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_FindCompletedEventHandler EWS_Appointment_FindCompleted {
            add { cq += value; }
            remove { cq -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_Find1CompletedEventHandler EWS_Appointment_Find1Completed {
            add { cr += value; }
            remove { cr -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_SelectCompletedEventHandler EWS_Appointment_SelectCompleted {
            add { cs += value; }
            remove { cs -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_GetUrlByIdCompletedEventHandler EWS_Appointment_GetUrlByIdCompleted {
            add { ct += value; }
            remove { ct -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_CreateCompletedEventHandler EWS_Contact_CreateCompleted {
            add { cu += value; }
            remove { cu -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_UpdateCompletedEventHandler EWS_Contact_UpdateCompleted {
            add { cv += value; }
            remove { cv -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_DeleteCompletedEventHandler EWS_Contact_DeleteCompleted {
            add { cw += value; }
            remove { cw -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_GetCompletedEventHandler EWS_Contact_GetCompleted {
            add { cx += value; }
            remove { cx -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_Get1CompletedEventHandler EWS_Contact_Get1Completed {
            add { cy += value; }
            remove { cy -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_Get2CompletedEventHandler EWS_Contact_Get2Completed {
            add { cz += value; }
            remove { cz -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_Get3CompletedEventHandler EWS_Contact_Get3Completed {
            add { da += value; }
            remove { da -= value; }
        }

        /// <remarks/>
        public event EWS_Folder_CreateCompletedEventHandler EWS_Folder_CreateCompleted {
            add { db += value; }
            remove { db -= value; }
        }
    }
}
