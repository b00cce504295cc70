namespace OXPd.Service.AuthorizationAgent {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    public class UserAuthorizationData
    {
        
        private OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfoField;
        
        private string authenticationAgentIdField;
        
        private string authenticationAgentNameField;
        
        private OXPd.Domain.Security.UserOverrides authenticatedUserOverridesField;
        
        private string opaqueAuthenticationTokenField;
        
        private OXPd.Common.Timestamp timestampField;

        public override string ToString()
        {
            OXPdStringBuilder bld = new OXPdStringBuilder(this.timestamp, "timestamp");
            bld.Add(this.authenticatedUserInfo, "authenticatedUserInfo");
            bld.Add(this.authenticatedUserOverrides, "authenticatedUserOverrides");
            string value = "null";
            if (this.opaqueAuthenticationToken != null)
                value = "XXXXXXXX";
            bld.Add(value, "opaqueAuthenticationToken");
            return bld.ToString();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfo {
            get {
                return this.authenticatedUserInfoField;
            }
            set {
                this.authenticatedUserInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string authenticationAgentId {
            get {
                return this.authenticationAgentIdField;
            }
            set {
                this.authenticationAgentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string authenticationAgentName {
            get {
                return this.authenticationAgentNameField;
            }
            set {
                this.authenticationAgentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public OXPd.Domain.Security.UserOverrides authenticatedUserOverrides {
            get {
                return this.authenticatedUserOverridesField;
            }
            set {
                this.authenticatedUserOverridesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string opaqueAuthenticationToken {
            get {
                return this.opaqueAuthenticationTokenField;
            }
            set {
                this.opaqueAuthenticationTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OXPd.Common.Timestamp timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
    }
}
