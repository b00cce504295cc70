namespace OXPd.Service.Copy {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class CopyTicket
    {
        
        private CopyOptions copyOptionsField;
        
        private WebResourceWithTimeout callbackField;

        public override string ToString()
        {
            OXPdStringBuilder bld = new OXPdStringBuilder(this.copyOptions, "copyOptions");
            bld.Add(this.callback, "callback");
            return bld.ToString();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CopyOptions copyOptions {
            get {
                return this.copyOptionsField;
            }
            set {
                this.copyOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public WebResourceWithTimeout callback {
            get {
                return this.callbackField;
            }
            set {
                this.callbackField = value;
            }
        }
    }
}
