namespace OXPd.Service.Copy {
    using OXPd.Common;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/copy/2017/04/04")]
    public class CopyTicketValidation
    {
        
        private bool isTicketValidField;
        
        private OXPd.Domain.Options.ValidationError[] validationErrorsField;

        public override string ToString()
        {
            OXPdStringBuilder bld = new OXPdStringBuilder(this.isTicketValid, "isTicketValid");
            bld.AddList(this.validationErrors, "validationError");
            return bld.ToString();
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool isTicketValid {
            get {
                return this.isTicketValidField;
            }
            set {
                this.isTicketValidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("validationError", IsNullable=false)]
        public OXPd.Domain.Options.ValidationError[] validationErrors {
            get {
                return this.validationErrorsField;
            }
            set {
                this.validationErrorsField = value;
            }
        }
    }
}
