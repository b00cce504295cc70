using OXPd.Common;

namespace OXPd.Domain.Options {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public class OptionDefinition {
        
        private string optionNameField;
        
        private bool isAvailableField;
        
        private OptionRule[] itemsField;
        
        public OptionDefinition() {
            this.isAvailableField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string optionName {
            get {
                return this.optionNameField;
            }
            set {
                this.optionNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool isAvailable {
            get {
                return this.isAvailableField;
            }
            set {
                this.isAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Disable", typeof(Disable), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("ForceSet", typeof(ForceSet), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("InvalidValues", typeof(InvalidValues), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("Range", typeof(Range), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("RegularExpression", typeof(RegularExpression), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("StringLength", typeof(StringLength), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("ValidValues", typeof(ValidValues), Order=2)]
        public OptionRule[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public override string ToString() {
            var sb = new OXPdStringBuilder(optionName, nameof(optionName));
            sb.Add(isAvailable, nameof(isAvailable));
            sb.AddList(Items, nameof(Items));
            return sb.ToString();
        }
    }
}
