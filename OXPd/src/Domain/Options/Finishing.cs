namespace OXPd.Domain.Options
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum Finishing
    {

        /// <remarks/>
        Bale,

        /// <remarks/>
        Bind,

        /// <remarks/>
        BindBottom,

        /// <remarks/>
        BindLeft,

        /// <remarks/>
        BindRight,

        /// <remarks/>
        BindTop,

        /// <remarks/>
        BookletMaker,

        /// <remarks/>
        Cover,

        /// <remarks/>
        EdgeStitch,

        /// <remarks/>
        EdgeStitchBottom,

        /// <remarks/>
        EdgeStitchLeft,

        /// <remarks/>
        EdgeStitchRight,

        /// <remarks/>
        EdgeStitchTop,

        /// <remarks/>
        Fold,

        /// <remarks/>
        JogOffset,

        /// <remarks/>
        None,

        /// <remarks/>
        SaddleStitch,

        /// <remarks/>
        Trim,

        /// <remarks/>
        Other,
    }
}
