using OXPd.Common;

namespace OXPd.Domain.Options
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class Or : ConditionOperator {
        
        private ConditionOperator[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equals", typeof(Equals), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("GreaterThan", typeof(GreaterThan), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("LessThan", typeof(LessThan), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("NotEquals", typeof(NotEquals), Order=0)]
        public ConditionOperator[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.AddList(Items, "Or");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class Range : OptionRule {
        
        private decimal lowerBoundValueField;
        
        private decimal upperBoundValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public decimal lowerBoundValue {
            get {
                return this.lowerBoundValueField;
            }
            set {
                this.lowerBoundValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal upperBoundValue {
            get {
                return this.upperBoundValueField;
            }
            set {
                this.upperBoundValueField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add("[", "Range");
            sb.Add(Condition, "Condition");
            sb.Add(lowerBoundValue, "lowerBoundValue");
            sb.Add(upperBoundValue, "upperBoundValue");
            sb.Add ("]", "" );
           return sb.ToString();
        }

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class RegularExpression : OptionRule {
        
        private string expressionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string expression {
            get {
                return this.expressionField;
            }
            set {
                this.expressionField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add("[", "RegularExpression");
            sb.Add(Condition, "Condition");
            sb.Add(expression, "expression");
            sb.Add ("]", "" );
           return sb.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class Stamp {
        
        private StampType typeField;
        
        private string textField;
        
        private StampFormat formatField;
        
        private StampPolicyType policyTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StampType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StampFormat format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public StampPolicyType policyType {
            get {
                return this.policyTypeField;
            }
            set {
                this.policyTypeField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(format, "format");
            sb.Add(policyType, "policyType");
            sb.Add(text, "text");
            sb.Add(type, "type");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class StampFormat {
        
        private string fontField;
        
        private uint textSizeField;
        
        private string textColorField;
        
        private bool whiteBackgroundField;
        
        private uint startingPageField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string font {
            get {
                return this.fontField;
            }
            set {
                this.fontField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint textSize {
            get {
                return this.textSizeField;
            }
            set {
                this.textSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string textColor {
            get {
                return this.textColorField;
            }
            set {
                this.textColorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool whiteBackground {
            get {
                return this.whiteBackgroundField;
            }
            set {
                this.whiteBackgroundField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public uint startingPage {
            get {
                return this.startingPageField;
            }
            set {
                this.startingPageField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(font, "font");
            sb.Add(startingPage, "startingPage");
            sb.Add(textColor, "textColor");
            sb.Add(textSize, "textSize");
            sb.Add(whiteBackground, "whiteBackground");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class StringLength : OptionRule {
        
        private uint minimumLengthField;
        
        private uint maximumLengthField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public uint minimumLength {
            get {
                return this.minimumLengthField;
            }
            set {
                this.minimumLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public uint maximumLength {
            get {
                return this.maximumLengthField;
            }
            set {
                this.maximumLengthField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add("[", "StringLength");
            sb.Add(Condition, "Condition");
            sb.Add(maximumLength, "maximumLength");
            sb.Add(minimumLength, "minimumLength");
            sb.Add ("]", "" );
           return sb.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class ValidationError {
        
        private string invalidItemField;
        
        private ValidationErrorType validationErrorTypeField;
        
        private string conflictingItemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string invalidItem {
            get {
                return this.invalidItemField;
            }
            set {
                this.invalidItemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ValidationErrorType validationErrorType {
            get {
                return this.validationErrorTypeField;
            }
            set {
                this.validationErrorTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string conflictingItem {
            get {
                return this.conflictingItemField;
            }
            set {
                this.conflictingItemField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder(conflictingItem, "conflictingItem");
            sb.Add(invalidItem, "invalidItem");
            sb.Add(validationErrorType, "validationErrorType");
            return sb.ToString();
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04", IsNullable=false)]
    public partial class ValidValues : OptionRule {
        
        private string[] optionValuesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optionValues", Order=0)]
        public string[] optionValues {
            get {
                return this.optionValuesField;
            }
            set {
                this.optionValuesField = value;
            }
        }

        /// <summary>
        /// Creates string representation of object for debugging purposes.
        /// </summary>
        /// <returns>String with all properties as a string.</returns>
        public override string ToString()
        {
            OXPdStringBuilder sb = new OXPdStringBuilder();
            sb.Add("[", "ValidValues");
            sb.Add(Condition, "Condition");
            sb.AddList(optionValues, "optionValues");
            sb.Add ("]", "" );
           return sb.ToString();
        }
    }

}
