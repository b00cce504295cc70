namespace OXPd.Service.Copy {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class ReleaseCopyTicket
    {
        
        private string jobIdField;
        
        private ReleaseCopyOptions releaseOptionsField;
        
        private WebResourceWithTimeout callbackField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string jobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReleaseCopyOptions releaseOptions {
            get {
                return this.releaseOptionsField;
            }
            set {
                this.releaseOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
