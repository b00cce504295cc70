namespace OXPd.Service.AuthenticationAgent {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authenticationagent/2013/03/01")]
    public class AuthenticationInfo {
        
        private OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfoField;
        
        private string browserCookieField;
        
        private string opaqueAuthenticationTokenField;
        
        private string passwordField;
        
        private OXPd.Domain.Security.UserPreferences userPreferencesField;
        
        private OXPd.Domain.Security.UserOverrides userOverridesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfo {
            get {
                return this.authenticatedUserInfoField;
            }
            set {
                this.authenticatedUserInfoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string browserCookie {
            get {
                return this.browserCookieField;
            }
            set {
                this.browserCookieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string opaqueAuthenticationToken {
            get {
                return this.opaqueAuthenticationTokenField;
            }
            set {
                this.opaqueAuthenticationTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public OXPd.Domain.Security.UserPreferences userPreferences {
            get {
                return this.userPreferencesField;
            }
            set {
                this.userPreferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OXPd.Domain.Security.UserOverrides userOverrides {
            get {
                return this.userOverridesField;
            }
            set {
                this.userOverridesField = value;
            }
        }

        public override string ToString()
        {
            Common.OXPdStringBuilder builder = new Common.OXPdStringBuilder(this.authenticatedUserInfo, "authenticatedUserInfo");
            
            string password = "null";
            if( this.password != null )
            {
                password = "********";
            }
            builder.Add(password, "password");
            
            string browserCookie = "null";
            if (this.browserCookie != null)
            {
                browserCookie = "XXXXXXXX";
            }
            builder.Add(browserCookie, "browserCookie");

            string opaqueAuthToken = "null";
            if (this.opaqueAuthenticationToken != null)
            {
                opaqueAuthToken = "XXXXXXXX";
            }
            builder.Add(opaqueAuthToken, "opaqueAuthenticationToken");
            
            builder.Add(this.userPreferences, "userPreferences");
            builder.Add(this.userOverrides, "userOverrides");
            return builder.ToString();
        }
    }
}
