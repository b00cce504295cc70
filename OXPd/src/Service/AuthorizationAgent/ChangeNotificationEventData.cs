namespace OXPd.Service.AuthorizationAgent {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/authorizationagent/2013/03/01")]
    public class ChangeNotificationEventData
    {
        
        private ChangeNotificationEventCode eventCodeField;
        
        private OXPd.Common.Timestamp timestampField;

        public override string ToString()
        {
            OXPdStringBuilder bld = new OXPdStringBuilder(this.timestamp, "timestamp");
            bld.Add(this.eventCode, "eventCode");
            return bld.ToString();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ChangeNotificationEventCode eventCode {
            get {
                return this.eventCodeField;
            }
            set {
                this.eventCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
