/*
 * Declares the completion events for this SOAP client's asynchronous calls, covering appointment,
 * contact and folder operations and also session and mailbox operations. Each event has explicit
 * add and remove accessors. They keep its subscribers in a private delegate field of the matching
 * handler type, and no two events share a field. Adding appends a handler with Delegate.Combine,
 * removing takes it out with Delegate.Remove, and the result is written back to the field. This
 * part only manages subscription; no event is raised here.
 */
namespace AldeNia.liveservice {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class laemws : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event EWS_Appointment_Delete1CompletedEventHandler EWS_Appointment_Delete1Completed {
            // Runs for each += on this event; the new handler goes after whatever list cb already
            // holds, so earlier subscribers are kept.
            add {
                // Delegate.Combine returns the base Delegate type, so the cast back to the handler
                // type is needed to store it in the typed field; when cb is null the result is
                // value itself, and a null value leaves cb unchanged.
                this.cb = ((EWS_Appointment_Delete1CompletedEventHandler)(System.Delegate.Combine(this.cb, value)));
            }
            remove {
                // Delegate.Remove drops the last occurrence of value, so with subscribers [h, g,
                // h] removing h leaves [h, g]; removing the only subscriber sets cb back to null,
                // and casting that null is valid.
                this.cb = ((EWS_Appointment_Delete1CompletedEventHandler)(System.Delegate.Remove(this.cb, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Appointment_FindCompletedEventHandler EWS_Appointment_FindCompleted {
            add {
                // Subscribing the same handler twice gives cc the list [h, h], so h runs twice per
                // completion until it is removed twice.
                this.cc = ((EWS_Appointment_FindCompletedEventHandler)(System.Delegate.Combine(this.cc, value)));
            }
            remove {
                // Removing a handler that was never added is not an error, because Delegate.Remove
                // then returns cc unchanged.
                this.cc = ((EWS_Appointment_FindCompletedEventHandler)(System.Delegate.Remove(this.cc, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Appointment_Find1CompletedEventHandler EWS_Appointment_Find1Completed {
            add {
                // Combine appends value after the existing entries of ce, so a later invocation of
                // the list calls handlers in the order they were added.
                this.ce = ((EWS_Appointment_Find1CompletedEventHandler)(System.Delegate.Combine(this.ce, value)));
            }
            remove {
                // Delegate equality compares target object and method, so a delegate created again
                // from the same instance and method matches the stored one and is removed.
                this.ce = ((EWS_Appointment_Find1CompletedEventHandler)(System.Delegate.Remove(this.ce, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Appointment_SelectCompletedEventHandler EWS_Appointment_SelectCompleted {
            add {
                // Delegates are immutable, so cf is replaced by a new delegate rather than changed
                // in place; a copy of cf read before this line keeps its old list.
                this.cf = ((EWS_Appointment_SelectCompletedEventHandler)(System.Delegate.Combine(this.cf, value)));
            }
            remove {
                // If the list is emptied here, cf becomes null, not an empty delegate.
                this.cf = ((EWS_Appointment_SelectCompletedEventHandler)(System.Delegate.Remove(this.cf, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_CreateCompletedEventHandler EWS_Contact_CreateCompleted {
            add {
                this.cg = ((EWS_Contact_CreateCompletedEventHandler)(System.Delegate.Combine(this.cg, value)));
            }
            remove {
                this.cg = ((EWS_Contact_CreateCompletedEventHandler)(System.Delegate.Remove(this.cg, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_UpdateCompletedEventHandler EWS_Contact_UpdateCompleted {
            add {
                this.ch = ((EWS_Contact_UpdateCompletedEventHandler)(System.Delegate.Combine(this.ch, value)));
            }
            remove {
                this.ch = ((EWS_Contact_UpdateCompletedEventHandler)(System.Delegate.Remove(this.ch, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_DeleteCompletedEventHandler EWS_Contact_DeleteCompleted {
            add {
                // Combining with a multicast value appends all of its entries: ci holding [a] plus
                // value [b, c] becomes [a, b, c].
                this.ci = ((EWS_Contact_DeleteCompletedEventHandler)(System.Delegate.Combine(this.ci, value)));
            }
            remove {
                // Removing a multicast value only works when its entries appear together in order:
                // [a, b, c] minus [b, c] gives [a], but [a, b, c] minus [a, c] stays unchanged.
                this.ci = ((EWS_Contact_DeleteCompletedEventHandler)(System.Delegate.Remove(this.ci, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_GetCompletedEventHandler EWS_Contact_GetCompleted {
            add {
                this.cj = ((EWS_Contact_GetCompletedEventHandler)(System.Delegate.Combine(this.cj, value)));
            }
            remove {
                this.cj = ((EWS_Contact_GetCompletedEventHandler)(System.Delegate.Remove(this.cj, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_Get1CompletedEventHandler EWS_Contact_Get1Completed {
            add {
                this.ck = ((EWS_Contact_Get1CompletedEventHandler)(System.Delegate.Combine(this.ck, value)));
            }
            remove {
                this.ck = ((EWS_Contact_Get1CompletedEventHandler)(System.Delegate.Remove(this.ck, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_Get2CompletedEventHandler EWS_Contact_Get2Completed {
            add {
                this.cl = ((EWS_Contact_Get2CompletedEventHandler)(System.Delegate.Combine(this.cl, value)));
            }
            remove {
                this.cl = ((EWS_Contact_Get2CompletedEventHandler)(System.Delegate.Remove(this.cl, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Contact_Get3CompletedEventHandler EWS_Contact_Get3Completed {
            add {
                this.cm = ((EWS_Contact_Get3CompletedEventHandler)(System.Delegate.Combine(this.cm, value)));
            }
            remove {
                this.cm = ((EWS_Contact_Get3CompletedEventHandler)(System.Delegate.Remove(this.cm, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_CreateCompletedEventHandler EWS_Folder_CreateCompleted {
            add {
                // A null value passed to += makes Combine hand back cn as it was, so the
                // subscription does nothing.
                this.cn = ((EWS_Folder_CreateCompletedEventHandler)(System.Delegate.Combine(this.cn, value)));
            }
            remove {
                this.cn = ((EWS_Folder_CreateCompletedEventHandler)(System.Delegate.Remove(this.cn, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_Create1CompletedEventHandler EWS_Folder_Create1Completed {
            add {
                this.co = ((EWS_Folder_Create1CompletedEventHandler)(System.Delegate.Combine(this.co, value)));
            }
            remove {
                this.co = ((EWS_Folder_Create1CompletedEventHandler)(System.Delegate.Remove(this.co, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_DeleteCompletedEventHandler EWS_Folder_DeleteCompleted {
            add {
                this.cp = ((EWS_Folder_DeleteCompletedEventHandler)(System.Delegate.Combine(this.cp, value)));
            }
            remove {
                this.cp = ((EWS_Folder_DeleteCompletedEventHandler)(System.Delegate.Remove(this.cp, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_UpdateCompletedEventHandler EWS_Folder_UpdateCompleted {
            add {
                // Each accessor reads the field, builds the combined list and then stores it, so
                // the field's new value exists only after the assignment completes.
                this.cq = ((EWS_Folder_UpdateCompletedEventHandler)(System.Delegate.Combine(this.cq, value)));
            }
            remove {
                this.cq = ((EWS_Folder_UpdateCompletedEventHandler)(System.Delegate.Remove(this.cq, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_GetCompletedEventHandler EWS_Folder_GetCompleted {
            add {
                this.cr = ((EWS_Folder_GetCompletedEventHandler)(System.Delegate.Combine(this.cr, value)));
            }
            remove {
                this.cr = ((EWS_Folder_GetCompletedEventHandler)(System.Delegate.Remove(this.cr, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get1CompletedEventHandler EWS_Folder_Get1Completed {
            add {
                this.cs = ((EWS_Folder_Get1CompletedEventHandler)(System.Delegate.Combine(this.cs, value)));
            }
            remove {
                this.cs = ((EWS_Folder_Get1CompletedEventHandler)(System.Delegate.Remove(this.cs, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get2CompletedEventHandler EWS_Folder_Get2Completed {
            add {
                this.ct = ((EWS_Folder_Get2CompletedEventHandler)(System.Delegate.Combine(this.ct, value)));
            }
            remove {
                this.ct = ((EWS_Folder_Get2CompletedEventHandler)(System.Delegate.Remove(this.ct, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_Get3CompletedEventHandler EWS_Folder_Get3Completed {
            add {
                this.cu = ((EWS_Folder_Get3CompletedEventHandler)(System.Delegate.Combine(this.cu, value)));
            }
            remove {
                this.cu = ((EWS_Folder_Get3CompletedEventHandler)(System.Delegate.Remove(this.cu, value)));
            }
        }
        
        /// <remarks/>
        public event EWS_Folder_FindCompletedEventHandler EWS_Folder_FindCompleted {
            add {
                this.cv = ((EWS_Folder_FindCompletedEventHandler)(System.Delegate.Combine(this.cv, value)));
            }
            remove {
                this.cv = ((EWS_Folder_FindCompletedEventHandler)(System.Delegate.Remove(this.cv, value)));
            }
        }
        
        /// <remarks/>
        public event PS_Session_NewCompletedEventHandler PS_Session_NewCompleted {
            add {
                // The session events use the same add pattern as the appointment, contact and
                // folder events, with cw holding subscribers for PS_Session_NewCompleted alone.
                this.cw = ((PS_Session_NewCompletedEventHandler)(System.Delegate.Combine(this.cw, value)));
            }
            remove {
                this.cw = ((PS_Session_NewCompletedEventHandler)(System.Delegate.Remove(this.cw, value)));
            }
        }
        
        /// <remarks/>
        public event PS_Session_New1CompletedEventHandler PS_Session_New1Completed {
            add {
                this.cx = ((PS_Session_New1CompletedEventHandler)(System.Delegate.Combine(this.cx, value)));
            }
            remove {
                // With cx holding [a, b], removing a yields [b], and a second removal of a leaves
                // [b] in place.
                this.cx = ((PS_Session_New1CompletedEventHandler)(System.Delegate.Remove(this.cx, value)));
            }
        }
        
        /// <remarks/>
        public event PS_Session_GetNameCompletedEventHandler PS_Session_GetNameCompleted {
            add {
                this.cy = ((PS_Session_GetNameCompletedEventHandler)(System.Delegate.Combine(this.cy, value)));
            }
            remove {
                this.cy = ((PS_Session_GetNameCompletedEventHandler)(System.Delegate.Remove(this.cy, value)));
            }
        }
        
        /// <remarks/>
        public event PS_Session_CloseCompletedEventHandler PS_Session_CloseCompleted {
            add {
                this.cz = ((PS_Session_CloseCompletedEventHandler)(System.Delegate.Combine(this.cz, value)));
            }
            remove {
                this.cz = ((PS_Session_CloseCompletedEventHandler)(System.Delegate.Remove(this.cz, value)));
            }
        }
        
        /// <remarks/>
        public event PS_Mailbox_CreateCompletedEventHandler PS_Mailbox_CreateCompleted {
            add {
                // Adding to da affects only mailbox creation completions; handlers on
                // PS_Mailbox_SetCompleted live in db and are not touched.
                this.da = ((PS_Mailbox_CreateCompletedEventHandler)(System.Delegate.Combine(this.da, value)));
            }
            remove {
                this.da = ((PS_Mailbox_CreateCompletedEventHandler)(System.Delegate.Remove(this.da, value)));
            }
        }
        
        /// <remarks/>
        public event PS_Mailbox_SetCompletedEventHandler PS_Mailbox_SetCompleted {
            add {
                // As with the other events, adding the same handler here twice stores it twice in
                // db.
                this.db = ((PS_Mailbox_SetCompletedEventHandler)(System.Delegate.Combine(this.db, value)));
            }
            remove {
                // Removing from db follows the same last-occurrence rule, and db returns to null
                // once its final subscriber is removed.
                this.db = ((PS_Mailbox_SetCompletedEventHandler)(System.Delegate.Remove(this.db, value)));
            }
        }
    }
}
