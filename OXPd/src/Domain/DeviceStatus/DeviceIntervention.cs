namespace OXPd.Domain.DeviceStatus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04", IsNullable=false)]
    public partial class DeviceIntervention {
        
        private InterventionType interventionTypeField;
        
        private string messageField;
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InterventionType InterventionType {
            get {
                return this.interventionTypeField;
            }
            set {
                this.interventionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BinFull", typeof(BinFull), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Consumable", typeof(Consumable), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("DoorOpen", typeof(DoorOpen), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("EngineError", typeof(EngineError), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("PaperJam", typeof(PaperJam), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("PaperMount", typeof(PaperMount), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("TrayOpen", typeof(TrayOpen), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("UnspecifiedError", typeof(UnspecifiedError), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            Common.OXPdStringBuilder sb = new Common.OXPdStringBuilder();
            sb.Add(InterventionType, "InterventionType");
            sb.Add(Item, "Item");
            sb.Add(Message, "Message");
            return sb.ToString();
        }
    }
}
