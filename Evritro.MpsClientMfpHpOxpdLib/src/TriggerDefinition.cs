using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation {
    
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("svcutil", "4.6.1055.0")]
    [DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    [XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/callbackoperation/2019/11/11")]
    public class TriggerDefinition {
        
        private string triggerNameField;
        
        private string triggerPayloadTypeField;
        
        private CallbackTriggerFilterType[] supportedFilterTypesField;

        [XmlElementAttribute(Order=0)]
        public string triggerName {
            get {
                return this.triggerNameField;
            }
            set {
                this.triggerNameField = value;
            }
        }
        
        [XmlElementAttribute(Order=1)]
        public string triggerPayloadType {
            get {
                return this.triggerPayloadTypeField;
            }
            set {
                this.triggerPayloadTypeField = value;
            }
        }
        
        [XmlElementAttribute("supportedFilterTypes", Order=2)]
        public CallbackTriggerFilterType[] supportedFilterTypes {
            get {
                return this.supportedFilterTypesField;
            }
            set {
                this.supportedFilterTypesField = value;
            }
        }
    }
}
