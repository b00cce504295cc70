namespace OXPd.Service.Copy {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class CopyOptionsProfile
    {
        
        private OXPd.Domain.Options.OptionDefinition[] optionDefinitionsField;
        
        private System.Xml.XmlElement[] anyField;
        
        public override string ToString()
        {
            OXPdStringBuilder bld = new OXPdStringBuilder();
            bld.AddList(this.optionDefinitions, "optionDefinitions", false);
            return bld.ToString();
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
        public OXPd.Domain.Options.OptionDefinition[] optionDefinitions {
            get {
                return this.optionDefinitionsField;
            }
            set {
                this.optionDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAnyElementAttribute(Order=1)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
}
