/*
 * Exposes completion events on the solnobex SOAP client, a SoapHttpClientProtocol subclass, for
 * its email, server, appointment, contact and folder operations. Each event has explicit add and
 * remove accessors that apply += and -= to a matching field whose name ends in Handler.
 * Subscribers are therefore stored in those fields rather than in compiler-generated ones, and
 * code that raises an event must read the same field. Every event has its own field, so a handler
 * attached to one operation's completion is never stored with another's.
 */
namespace AldeNia.liveservice {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class solnobex : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event EWS_Email_Find4CompletedEventHandler EWS_Email_Find4Completed {
            // Adding appends value to EWS_Email_Find4Handler with +=. The accessor does nothing
            // else: it makes no check for null or for a handler that is already attached.
            add { EWS_Email_Find4Handler += value; }
            // Removal applies -= to the same field that the add accessor uses. If the two
            // accessors pointed at different fields, handlers would stay attached after
            // unsubscribing.
            remove { EWS_Email_Find4Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_Find5CompletedEventHandler EWS_Email_Find5Completed {
            // Find5 keeps its own field, separate from Find4's, so subscribing here has no effect
            // on EWS_Email_Find4Completed listeners.
            add { EWS_Email_Find5Handler += value; }
            remove { EWS_Email_Find5Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_SelectCompletedEventHandler EWS_Email_SelectCompleted {
            add { EWS_Email_SelectHandler += value; }
            remove { EWS_Email_SelectHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Server_GetCurrentCompletedEventHandler EWS_Server_GetCurrentCompleted {
            // Server_GetCurrent is the only server operation in this set, and its handlers go into
            // EWS_Server_GetCurrentHandler.
            add { EWS_Server_GetCurrentHandler += value; }
            remove { EWS_Server_GetCurrentHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_GetUrlByIdCompletedEventHandler EWS_Email_GetUrlByIdCompleted {
            add { EWS_Email_GetUrlByIdHandler += value; }
            remove { EWS_Email_GetUrlByIdHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_CreateCompletedEventHandler EWS_Email_CreateCompleted {
            add { EWS_Email_CreateHandler += value; }
            remove { EWS_Email_CreateHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_Create1CompletedEventHandler EWS_Email_Create1Completed {
            add { EWS_Email_Create1Handler += value; }
            remove { EWS_Email_Create1Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_CreateDraftMessageCompletedEventHandler EWS_Email_CreateDraftMessageCompleted {
            // The draft-message event uses its own field, distinct from both
            // EWS_Email_CreateHandler and EWS_Email_Create1Handler.
            add { EWS_Email_CreateDraftMessageHandler += value; }
            remove { EWS_Email_CreateDraftMessageHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Email_DeleteCompletedEventHandler EWS_Email_DeleteCompleted {
            add { EWS_Email_DeleteHandler += value; }
            remove { EWS_Email_DeleteHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_CreateCompletedEventHandler EWS_Appointment_CreateCompleted {
            add { EWS_Appointment_CreateHandler += value; }
            remove { EWS_Appointment_CreateHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_Create1CompletedEventHandler EWS_Appointment_Create1Completed {
            add { EWS_Appointment_Create1Handler += value; }
            remove { EWS_Appointment_Create1Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_OpenCompletedEventHandler EWS_Appointment_OpenCompleted {
            add { EWS_Appointment_OpenHandler += value; }
            remove { EWS_Appointment_OpenHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_DeleteCompletedEventHandler EWS_Appointment_DeleteCompleted {
            add { EWS_Appointment_DeleteHandler += value; }
            remove { EWS_Appointment_DeleteHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_Delete1CompletedEventHandler EWS_Appointment_Delete1Completed {
            // Delete1 stores handlers apart from EWS_Appointment_DeleteHandler, so the subscribers
            // of one delete variant are kept separate from the other's.
            add { EWS_Appointment_Delete1Handler += value; }
            remove { EWS_Appointment_Delete1Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_FindCompletedEventHandler EWS_Appointment_FindCompleted {
            add { EWS_Appointment_FindHandler += value; }
            remove { EWS_Appointment_FindHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_Find1CompletedEventHandler EWS_Appointment_Find1Completed {
            add { EWS_Appointment_Find1Handler += value; }
            remove { EWS_Appointment_Find1Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_SelectCompletedEventHandler EWS_Appointment_SelectCompleted {
            // EWS_Appointment_SelectHandler is a separate field from EWS_Email_SelectHandler, even
            // though both events share the Select suffix.
            add { EWS_Appointment_SelectHandler += value; }
            remove { EWS_Appointment_SelectHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Appointment_GetUrlByIdCompletedEventHandler EWS_Appointment_GetUrlByIdCompleted {
            add { EWS_Appointment_GetUrlByIdHandler += value; }
            remove { EWS_Appointment_GetUrlByIdHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_CreateCompletedEventHandler EWS_Contact_CreateCompleted {
            add { EWS_Contact_CreateHandler += value; }
            remove { EWS_Contact_CreateHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_UpdateCompletedEventHandler EWS_Contact_UpdateCompleted {
            add { EWS_Contact_UpdateHandler += value; }
            remove { EWS_Contact_UpdateHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_DeleteCompletedEventHandler EWS_Contact_DeleteCompleted {
            add { EWS_Contact_DeleteHandler += value; }
            remove { EWS_Contact_DeleteHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_GetCompletedEventHandler EWS_Contact_GetCompleted {
            // The four contact Get events, Get through Get3, each forward to their own field, so a
            // handler must be attached to every variant it should hear.
            add { EWS_Contact_GetHandler += value; }
            remove { EWS_Contact_GetHandler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_Get1CompletedEventHandler EWS_Contact_Get1Completed {
            add { EWS_Contact_Get1Handler += value; }
            remove { EWS_Contact_Get1Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_Get2CompletedEventHandler EWS_Contact_Get2Completed {
            add { EWS_Contact_Get2Handler += value; }
            remove { EWS_Contact_Get2Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Contact_Get3CompletedEventHandler EWS_Contact_Get3Completed {
            add { EWS_Contact_Get3Handler += value; }
            remove { EWS_Contact_Get3Handler -= value; }
        }

        /// <remarks/>
        public event EWS_Folder_CreateCompletedEventHandler EWS_Folder_CreateCompleted {
            // Folder_Create follows the same pattern as the other events, applying += and -= to
            // EWS_Folder_CreateHandler.
            add { EWS_Folder_CreateHandler += value; }
            // Unsubscribing a handler that was never added passes straight to -= on the field,
            // because the accessor itself makes no check.
            remove { EWS_Folder_CreateHandler -= value; }
        }
    }
}
