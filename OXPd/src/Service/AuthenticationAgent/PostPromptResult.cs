namespace OXPd.Service.AuthenticationAgent {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    public class PostPromptResult {
        
        private PostPromptResultCode resultCodeField;
        
        private AuthenticationInfo authenticationInfoField;

        private string failureMessageField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PostPromptResultCode resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AuthenticationInfo authenticationInfo {
            get {
                return this.authenticationInfoField;
            }
            set {
                this.authenticationInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string failureMessage {
            get {
                return this.failureMessageField;
            }
            set {
                this.failureMessageField = value;
            }
        }

        public override string ToString()
        {
            Common.OXPdStringBuilder builder = new Common.OXPdStringBuilder(this.resultCode, "resultCode");
            builder.Add(this.authenticationInfo, "authenticationInfo");
            builder.Add(this.failureMessage, "failureMessage");
            return builder.ToString();
        }
    }
}
