namespace OXPd.Domain.DeviceStatus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/devicestatus/2017/04/04", IsNullable=false)]
    public partial class ScannerStatus {
        
        private bool isBusyField;
        
        private bool isOnlineField;
        
        private Common.ThreeStateBoolean isPaperInAdfField;
        
        private Common.ThreeStateBoolean isPaperOnFlatbedField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isBusy {
            get {
                return this.isBusyField;
            }
            set {
                this.isBusyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isOnline {
            get {
                return this.isOnlineField;
            }
            set {
                this.isOnlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Common.ThreeStateBoolean isPaperInAdf {
            get {
                return this.isPaperInAdfField;
            }
            set {
                this.isPaperInAdfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Common.ThreeStateBoolean isPaperOnFlatbed {
            get {
                return this.isPaperOnFlatbedField;
            }
            set {
                this.isPaperOnFlatbedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=4)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            Common.OXPdStringBuilder sb = new Common.OXPdStringBuilder(isBusy, "isBusy");
            sb.Add(isOnline, "isOnline");
            sb.Add(isPaperInAdf, "isPaperInAdf");
            sb.Add(isPaperOnFlatbed, "isPaperOnFlatbed");
            sb.Add(Any, "Any");
            return sb.ToString();
        }
    }
}
