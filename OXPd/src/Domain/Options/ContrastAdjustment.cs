namespace OXPd.Domain.Options
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum ContrastAdjustment
    {

        /// <remarks/>
        Value0,

        /// <remarks/>
        Value1,

        /// <remarks/>
        Value2,

        /// <remarks/>
        Value3,

        /// <remarks/>
        Value4,

        /// <remarks/>
        Value5,

        /// <remarks/>
        Value6,

        /// <remarks/>
        Value7,

        /// <remarks/>
        Value8,

        /// <remarks/>
        Other,
    }
}
