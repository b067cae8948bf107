namespace AldeNia.liveservice {
    using System.Xml.Serialization;
    
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.Xml.Serialization.XmlType(Namespace = "http://sync-ws.example/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.1")]
    public class Contact {
        private string idField;
        private string assistantNameField;
        private System.Nullable<System.DateTime> birthdayField;
        private string businessHomePageField;
        private string[] childrenField;
        private string[] companiesField;
        private string companyNameField;
        private System.Nullable<ContactSource> contactSourceField;
        private string departmentField;
        private string displayNameField;
        private Pair[] emailAddressesField;
        private string fileAsField;
        private FileAsMapping fileAsMappingField;
        private string generationField;
        private string givenNameField;
        private bool hasPictureField;
        private Pair[] imAddressesField;
        private string initialsField;
        private string jobTitleField;
        private string managerField;
        private string mileageField;
        private string nickNameField;
        private string officeLocationField;
        private Pair[] phoneNumbersField;
        private Pair[] physicalAddressesField;
        private System.Nullable<PhysicalAddressIndex> postalAddressIndexField;
        private string professionField;
        private string spouseNameField;
        private string surnameField;
        private System.Nullable<System.DateTime> weddingAnniversaryField;
        
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string AssistantName {
            get {
                return this.assistantNameField;
            }
            set {
                this.assistantNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this.birthdayField;
            }
            set {
                this.birthdayField = value;
            }
        }
        
        public string BusinessHomePage {
            get {
                return this.businessHomePageField;
            }
            set {
                this.businessHomePageField = value;
            }
        }
        
        public string[] Children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        public string[] Companies {
            get {
                return this.companiesField;
            }
            set {
                this.companiesField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<ContactSource> ContactSource {
            get {
                return this.contactSourceField;
            }
            set {
                this.contactSourceField = value;
            }
        }
        
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public Pair[] EmailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
            }
        }
        
        public string FileAs {
            get {
                return this.fileAsField;
            }
            set {
                this.fileAsField = value;
            }
        }
        
        public FileAsMapping FileAsMapping {
            get {
                return this.fileAsMappingField;
            }
            set {
                this.fileAsMappingField = value;
            }
        }
        
        public string Generation {
            get {
                return this.generationField;
            }
            set {
                this.generationField = value;
            }
        }
        
        public string GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }
        
        public bool HasPicture {
            get {
                return this.hasPictureField;
            }
            set {
                this.hasPictureField = value;
            }
        }
        
        public Pair[] ImAddresses {
            get {
                return this.imAddressesField;
            }
            set {
                this.imAddressesField = value;
            }
        }
        
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        public string JobTitle {
            get {
                return this.jobTitleField;
            }
            set {
                this.jobTitleField = value;
            }
        }
        
        public string Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
            }
        }
        
        public string Mileage {
            get {
                return this.mileageField;
            }
            set {
                this.mileageField = value;
            }
        }
        
        public string NickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }
        
        public string OfficeLocation {
            get {
                return this.officeLocationField;
            }
            set {
                this.officeLocationField = value;
            }
        }
        
        public Pair[] PhoneNumbers {
            get {
                return this.phoneNumbersField;
            }
            set {
                this.phoneNumbersField = value;
            }
        }
        
        public Pair[] PhysicalAddresses {
            get {
                return this.physicalAddressesField;
            }
            set {
                this.physicalAddressesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<PhysicalAddressIndex> PostalAddressIndex {
            get {
                return this.postalAddressIndexField;
            }
            set {
                this.postalAddressIndexField = value;
            }
        }
        
        public string Profession {
            get {
                return this.professionField;
            }
            set {
                this.professionField = value;
            }
        }
        
        public string SpouseName {
            get {
                return this.spouseNameField;
            }
            set {
                this.spouseNameField = value;
            }
        }
        
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<System.DateTime> WeddingAnniversary {
            get {
                return this.weddingAnniversaryField;
            }
            set {
                this.weddingAnniversaryField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://sync-ws.example/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EmailAddressEntry {
        private string addressField;
        private System.Nullable<MailboxType> mailboxTypeField;
        private string nameField;
        private string routingTypeField;
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public System.Nullable<MailboxType> MailboxType {
            get {
                return this.mailboxTypeField;
            }
            set {
                this.mailboxTypeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string RoutingType {
            get {
                return this.routingTypeField;
            }
            set {
                this.routingTypeField = value;
            }
        }
    }
    
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://sync-ws.example/")]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class ContactParameterClass {
        private FolderSearchParameterType fsptField;
        private FolderParameterType fptField;
        private EffectiveRights erField;
        private WellKnownFolderName wknfnField;
        private PhysicalAddressKey pakField;
        private PhoneNumberKey pnkField;
        private ImAddressKey iakField;
        private EmailAddressKey eakField;
        private PhysicalAddressIndex paiField;
        private FileAsMapping fsmField;
        private ContactParameterType cptField;
        
        public FolderSearchParameterType fspt {
            get {
                return this.fsptField;
            }
            set {
                this.fsptField = value;
            }
        }
        
        public FolderParameterType fpt {
            get {
                return this.fptField;
            }
            set {
                this.fptField = value;
            }
        }
        
        public EffectiveRights er {
            get {
                return this.erField;
            }
            set {
                this.erField = value;
            }
        }
        
        public WellKnownFolderName wknfn {
            get {
                return this.wknfnField;
            }
            set {
                this.wknfnField = value;
            }
        }
        
        public PhysicalAddressKey pak {
            get {
                return this.pakField;
            }
            set {
                this.pakField = value;
            }
        }
        
        public PhoneNumberKey pnk {
            get {
                return this.pnkField;
            }
            set {
                this.pnkField = value;
            }
        }
        
        public ImAddressKey iak {
            get {
                return this.iakField;
            }
            set {
                this.iakField = value;
            }
        }
        
        public EmailAddressKey eak {
            get {
                return this.eakField;
            }
            set {
                this.eakField = value;
            }
        }
        
        public PhysicalAddressIndex pai {
            get {
                return this.paiField;
            }
            set {
                this.paiField = value;
            }
        }
        
        public FileAsMapping fsm {
            get {
                return this.fsmField;
            }
            set {
                this.fsmField = value;
            }
        }
        
        public ContactParameterType cpt {
            get {
                return this.cptField;
            }
            set {
                this.cptField = value;
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SSO_GetRawUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal SSO_GetRawUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Pair[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Pair[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class SSO_GetUrl2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal SSO_GetUrl2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LiveRedirectURL[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LiveRedirectURL[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class MD2_CreateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_CreateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LiveUser Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LiveUser)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class MD2_Create1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_Create1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LiveUser[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LiveUser[])(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class MD2_EnumDomainsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_EnumDomainsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DomainInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DomainInfo[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class MD2_EnumDomains1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_EnumDomains1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public DomainInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DomainInfo[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class MD2_EnumMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_EnumMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class MD2_EnumMembers1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_EnumMembers1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class MD2_CountMembersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_CountMembersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class MD2_CountMembers1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_CountMembers1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    public class MD2_GetStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal MD2_GetStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public LiveUserStatus Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((LiveUserStatus)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Email_GetCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_GetCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MailboxInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MailboxInfo)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_GetCount1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_GetCount1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MailboxInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MailboxInfo)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_GetCount2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_GetCount2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MailboxInfo Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MailboxInfo)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_GetCount3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_GetCount3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MailboxInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MailboxInfo[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MailMessage Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MailMessage)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Email_Get1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_Get1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public MailMessage[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MailMessage[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Email_FindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_FindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_Find1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_Find1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_Find2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_Find2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails)(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Email_Find3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_Find3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Email_Find4CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_Find4CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Email_Find5CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_Find5CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Email_SelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Email_SelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public UserMails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UserMails)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Appointment_FindCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Appointment_FindCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Appointments Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Appointments)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    public class EWS_Appointment_Find1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Appointment_Find1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Appointments[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Appointments[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Appointment_SelectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Appointment_SelectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Appointments[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Appointments[])(this.results[0]));
            }
        }
    }
    
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Contact_GetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Contact_GetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Contact Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Contact)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough]
    public class EWS_Contact_Get1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal EWS_Contact_Get1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public Contact[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((Contact[])(this.results[0]));
            }
        }
    }
}
