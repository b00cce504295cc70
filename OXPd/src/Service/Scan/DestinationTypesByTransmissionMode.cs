namespace OXPd.Service.Scan
{
    using OXPd.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
    public class DestinationTypesByTransmissionMode {
        
        private TransmissionMode transmissionModeField;
        
        private DestinationType[] destinationTypesField;

        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add(this.transmissionMode, "transmissionMode", false);
            sb.AddList(this.destinationTypes, "destinationTypes");

            return sb.ToString();
        }

        [System.Xml.Serialization.XmlElement(Order=0)]
        public TransmissionMode transmissionMode {
            get {
                return this.transmissionModeField;
            }
            set {
                this.transmissionModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArray(Order=1)]
        [System.Xml.Serialization.XmlArrayItem("destinationType", IsNullable=false)]
        public DestinationType[] destinationTypes {
            get {
                return this.destinationTypesField;
            }
            set {
                this.destinationTypesField = value;
            }
        }
    }
}
