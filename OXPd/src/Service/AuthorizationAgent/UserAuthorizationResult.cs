namespace OXPd.Service.AuthorizationAgent {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    public class UserAuthorizationResult {
        
        private string[] userPermissionSetField;
        
        private OXPd.Domain.Security.UserOverrides authorizedUserOverridesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("PermissionId", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/security/2013/03/01", IsNullable=false)]
        public string[] userPermissionSet {
            get {
                return this.userPermissionSetField;
            }
            set {
                this.userPermissionSetField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OXPd.Domain.Security.UserOverrides authorizedUserOverrides {
            get {
                return this.authorizedUserOverridesField;
            }
            set {
                this.authorizedUserOverridesField = value;
            }
        }

        public override string ToString()
        {
            Common.OXPdStringBuilder builder = new Common.OXPdStringBuilder();
            builder.AddList(this.userPermissionSet, "userPermissionSet", false);
            builder.Add(this.authorizedUserOverrides, "authorizedUserOverrides");
            return builder.ToString();
        }
    }
}
