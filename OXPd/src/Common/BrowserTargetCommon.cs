namespace OXPd.Common
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/common/2010/04/14", IsNullable=false)]
    public partial class BrowserTargetCommon {
        
        private string initialPostQueryFormatStringField;
        
        private WebResource webApplicationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string initialPostQueryFormatString {
            get {
                return this.initialPostQueryFormatStringField;
            }
            set {
                this.initialPostQueryFormatStringField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WebResource webApplication {
            get {
                return this.webApplicationField;
            }
            set {
                this.webApplicationField = value;
            }
        }
        
        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(initialPostQueryFormatString, "initialPostQueryFormatString");
            sb.Add(webApplication, "webApplication");
            return sb.ToString();
        }
    }
}
