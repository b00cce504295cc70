namespace OXPd.Service.Authorization {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorization/2013/03/01")]
    public class PermissionToSignInMethod {
        
        private string permissionIdField;
        
        private string signInMethodIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string permissionId {
            get {
                return this.permissionIdField;
            }
            set {
                this.permissionIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string signInMethodId {
            get {
                return this.signInMethodIdField;
            }
            set {
                this.signInMethodIdField = value;
            }
        }

        public override string ToString()
        {
            Common.OXPdStringBuilder builder = new Common.OXPdStringBuilder(this.permissionId, "permissionId");
            builder.Add(this.signInMethodId, "signInMethodId");
            return builder.ToString();
        }
    }
}
