using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation {
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackAgentConfiguration {
        
        private string agentIdField;
        
        private string agentContextField;
        
        private string runtimeAuthorizationTokenField;
        
        private bool runtimeAuthorizationTokenIsSetField;
        
        private bool runtimeAuthorizationTokenIsSetFieldSpecified;
        
        private CallbackTrigger[] triggersField;
        
        private CallbackTarget requestTargetField;
        
        private CallbackTarget responseTargetField;
        
        private bool pollingEnabledField;
        
        private ushort pollingIntervalField;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElementAttribute(Order=0)]
        public string agentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string agentContext {
            get {
                return this.agentContextField;
            }
            set {
                this.agentContextField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public string runtimeAuthorizationToken {
            get {
                return this.runtimeAuthorizationTokenField;
            }
            set {
                this.runtimeAuthorizationTokenField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public bool runtimeAuthorizationTokenIsSet {
            get {
                return this.runtimeAuthorizationTokenIsSetField;
            }
            set {
                this.runtimeAuthorizationTokenIsSetField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool runtimeAuthorizationTokenIsSetSpecified {
            get {
                return this.runtimeAuthorizationTokenIsSetFieldSpecified;
            }
            set {
                this.runtimeAuthorizationTokenIsSetFieldSpecified = value;
            }
        }
        
        [XmlElementAttribute("triggers", Order=4)]
        public CallbackTrigger[] triggers {
            get {
                return this.triggersField;
            }
            set {
                this.triggersField = value;
            }
        }
        
        [XmlElementAttribute(Order=5)]
        public CallbackTarget requestTarget {
            get {
                return this.requestTargetField;
            }
            set {
                this.requestTargetField = value;
            }
        }
        
        [XmlElementAttribute(Order=6)]
        public CallbackTarget responseTarget {
            get {
                return this.responseTargetField;
            }
            set {
                this.responseTargetField = value;
            }
        }
        
        [XmlElementAttribute(Order=7)]
        public bool pollingEnabled {
            get {
                return this.pollingEnabledField;
            }
            set {
                this.pollingEnabledField = value;
            }
        }
        
        [XmlElementAttribute(Order=8)]
        public ushort pollingInterval {
            get {
                return this.pollingIntervalField;
            }
            set {
                this.pollingIntervalField = value;
            }
        }
        
        [XmlAnyElementAttribute(Order=9)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackOperationProfile {
        
        private TriggerDefinition[] availableTriggersField;
        
        private ushort maxCallbackAgentsField;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElementAttribute("availableTriggers", Order=0)]
        public TriggerDefinition[] availableTriggers {
            get {
                return this.availableTriggersField;
            }
            set {
                this.availableTriggersField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public ushort maxCallbackAgents {
            get {
                return this.maxCallbackAgentsField;
            }
            set {
                this.maxCallbackAgentsField = value;
            }
        }
        
        [XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackTarget {
        
        private string uriField;
        
        private CallbackTargetAuthorization authorizationField;
        
        private CallbackTargetResponseValidation responseValidationField;
        
        private CallbackTargetHeader[] headersField;
        
        private ushort requestTimeoutField;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElementAttribute(Order=0)]
        public string uri {
            get {
                return this.uriField;
            }
            set {
                this.uriField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public CallbackTargetAuthorization authorization {
            get {
                return this.authorizationField;
            }
            set {
                this.authorizationField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public CallbackTargetResponseValidation responseValidation {
            get {
                return this.responseValidationField;
            }
            set {
                this.responseValidationField = value;
            }
        }
        
        [XmlElementAttribute("headers", Order=3)]
        public CallbackTargetHeader[] headers {
            get {
                return this.headersField;
            }
            set {
                this.headersField = value;
            }
        }
        
        [XmlElementAttribute(Order=4)]
        public ushort requestTimeout {
            get {
                return this.requestTimeoutField;
            }
            set {
                this.requestTimeoutField = value;
            }
        }
        
        [XmlAnyElementAttribute(Order=5)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackTargetAuthorization {
        
        private CallbackTargetAuthorizationType authorizationTypeField;
        
        private string clientIdField;
        
        private string clientSecretField;
        
        private bool clientSecretIsSetField;
        
        private bool clientSecretIsSetFieldSpecified;
        
        private string usernameField;
        
        private string passwordField;
        
        private bool passwordIsSetField;
        
        private bool passwordIsSetFieldSpecified;
        
        [XmlElementAttribute(Order=0)]
        public CallbackTargetAuthorizationType authorizationType {
            get {
                return this.authorizationTypeField;
            }
            set {
                this.authorizationTypeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public string clientSecret {
            get {
                return this.clientSecretField;
            }
            set {
                this.clientSecretField = value;
            }
        }
        
        [XmlElementAttribute(Order=3)]
        public bool clientSecretIsSet {
            get {
                return this.clientSecretIsSetField;
            }
            set {
                this.clientSecretIsSetField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool clientSecretIsSetSpecified {
            get {
                return this.clientSecretIsSetFieldSpecified;
            }
            set {
                this.clientSecretIsSetFieldSpecified = value;
            }
        }

        [XmlElementAttribute(Order=4)]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [XmlElementAttribute(Order=5)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [XmlElementAttribute(Order=6)]
        public bool passwordIsSet {
            get {
                return this.passwordIsSetField;
            }
            set {
                this.passwordIsSetField = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool passwordIsSetSpecified {
            get {
                return this.passwordIsSetFieldSpecified;
            }
            set {
                this.passwordIsSetFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackTargetHeader {
        
        private string headerNameField;
        
        private string headerValueField;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElementAttribute(Order=0)]
        public string headerName {
            get {
                return this.headerNameField;
            }
            set {
                this.headerNameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string headerValue {
            get {
                return this.headerValueField;
            }
            set {
                this.headerValueField = value;
            }
        }
        
        [XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackTargetResponseValidation {
        
        private CallbackTargetResponseValidationType responseValidationTypeField;
        
        private string publicKeyField;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElementAttribute(Order=0)]
        public CallbackTargetResponseValidationType responseValidationType {
            get {
                return this.responseValidationTypeField;
            }
            set {
                this.responseValidationTypeField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string publicKey {
            get {
                return this.publicKeyField;
            }
            set {
                this.publicKeyField = value;
            }
        }
        
        [XmlAnyElementAttribute(Order=2)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class CallbackTrigger {
        
        private string triggerNameField;
        
        private CallbackTriggerFilterType triggerFilterTypeField;
        
        private string triggerFilterValueField;
        
        private System.Xml.XmlElement[] anyField;
        
        [XmlElementAttribute(Order=0)]
        public string triggerName {
            get {
                return this.triggerNameField;
            }
            set {
                this.triggerNameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public CallbackTriggerFilterType triggerFilterType {
            get {
                return this.triggerFilterTypeField;
            }
            set {
                this.triggerFilterTypeField = value;
            }
        }
        
        [XmlElementAttribute(Order=2)]
        public string triggerFilterValue {
            get {
                return this.triggerFilterValueField;
            }
            set {
                this.triggerFilterValueField = value;
            }
        }
        
        [XmlAnyElementAttribute(Order=3)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
