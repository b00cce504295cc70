namespace OXPd.Service.Authorization {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01")]
    public class ProxyConfiguration {
        
        private string idField;
        
        private string nameField;
        
        private OXPd.Common.LocalizedString[] localizedNameField;
        
        private OXPd.Common.LocalizedString[] localizedDescriptionField;
        
        private OXPd.Common.WebResourceWithTimeout authorizationAgentField;
        
        private string[] guestPermissionSetField;
        
        private bool addNewPermissionToGuestPermissionSetField;
        
        private OXPd.Domain.Security.UserOverrides guestUserOverridesField;
        
        private PermissionToSignInMethod[] permissionToSignInMethodMapField;
        
        private string defaultSignInMethodField;
        
        private bool enableSignInChoiceField;

        private bool enableChangeNotificationField;

        private ushort changeNotificationMaxRetriesField;

        private ushort changeNotificationRetryIntervalField;

        private string serverContextIdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] localizedName {
            get {
                return this.localizedNameField;
            }
            set {
                this.localizedNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
        public OXPd.Common.LocalizedString[] localizedDescription {
            get {
                return this.localizedDescriptionField;
            }
            set {
                this.localizedDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Common.WebResourceWithTimeout authorizationAgent {
            get {
                return this.authorizationAgentField;
            }
            set {
                this.authorizationAgentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PermissionId", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01", IsNullable=false)]
        public string[] guestPermissionSet {
            get {
                return this.guestPermissionSetField;
            }
            set {
                this.guestPermissionSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool addNewPermissionToGuestPermissionSet {
            get {
                return this.addNewPermissionToGuestPermissionSetField;
            }
            set {
                this.addNewPermissionToGuestPermissionSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public OXPd.Domain.Security.UserOverrides guestUserOverrides {
            get {
                return this.guestUserOverridesField;
            }
            set {
                this.guestUserOverridesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PermissionToSignInMethod[] permissionToSignInMethodMap {
            get {
                return this.permissionToSignInMethodMapField;
            }
            set {
                this.permissionToSignInMethodMapField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string defaultSignInMethod {
            get {
                return this.defaultSignInMethodField;
            }
            set {
                this.defaultSignInMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool enableSignInChoice {
            get {
                return this.enableSignInChoiceField;
            }
            set {
                this.enableSignInChoiceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool enableChangeNotification {
            get {
                return this.enableChangeNotificationField;
            }
            set {
                this.enableChangeNotificationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ushort changeNotificationMaxRetries {
            get {
                return this.changeNotificationMaxRetriesField;
            }
            set {
                this.changeNotificationMaxRetriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public ushort changeNotificationRetryInterval {
            get {
                return this.changeNotificationRetryIntervalField;
            }
            set {
                this.changeNotificationRetryIntervalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string serverContextId {
            get {
                return this.serverContextIdField;
            }
            set {
                this.serverContextIdField = value;
            }
        }

        public override string ToString()
        {
            Common.OXPdStringBuilder builder = new Common.OXPdStringBuilder(this.id, "id");
            builder.Add(this.name, "name");
            builder.AddList(this.localizedName, "localizedName");
            builder.AddList(this.localizedDescription, "localizedDescription");
            builder.Add(this.serverContextId, "serverContextId");
            builder.Add(this.enableSignInChoice, "enableSignInChoice");
            builder.Add(this.authorizationAgent, "authorizationAgent");
            builder.AddList(this.guestPermissionSet, "guestPermissionSet");
            builder.Add(this.guestUserOverrides, "guestUserOverrides");
            builder.Add(this.addNewPermissionToGuestPermissionSet, "addNewPermissionToGuestPermissionSet");
            builder.Add(this.defaultSignInMethod, "defaultSignInMethod");
            builder.Add(this.enableChangeNotification, "enableChangeNotification");
            builder.Add(this.changeNotificationMaxRetries, "changeNotificationMaxRetries");
            builder.Add(this.changeNotificationRetryInterval, "changeNotificationRetryInterval");
            builder.AddList(this.permissionToSignInMethodMap, "permissionToSignInMethodMap");
            return builder.ToString();
        }
    }
}
