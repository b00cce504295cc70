namespace OXPd.Domain.Options
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum PunchOption
    {

        /// <remarks/>
        None,

        /// <remarks/>
        Default,

        /// <remarks/>
        TwoPointAny,

        /// <remarks/>
        LeftTwoPointDin,

        /// <remarks/>
        RightTwoPointDin,

        /// <remarks/>
        TopTwoPointDin,

        /// <remarks/>
        BottomTwoPointDin,

        /// <remarks/>
        TwoPointDin,

        /// <remarks/>
        LeftTwoPointUs,

        /// <remarks/>
        RightTwoPointUs,

        /// <remarks/>
        TopTwoPointUs,

        /// <remarks/>
        BottomTwoPointUs,

        /// <remarks/>
        TwoPointUs,

        /// <remarks/>
        LeftThreePointUs,

        /// <remarks/>
        RightThreePointUs,

        /// <remarks/>
        TopThreePointUs,

        /// <remarks/>
        BottomThreePointUs,

        /// <remarks/>
        ThreePointUs,

        /// <remarks/>
        ThreePointAny,

        /// <remarks/>
        LeftFourPointDin,

        /// <remarks/>
        RightFourPointDin,

        /// <remarks/>
        TopFourPointDin,

        /// <remarks/>
        BottomFourPointDin,

        /// <remarks/>
        FourPointDin,

        /// <remarks/>
        LeftFourPointSwd,

        /// <remarks/>
        RightFourPointSwd,

        /// <remarks/>
        TopFourPointSwd,

        /// <remarks/>
        BottomFourPointSwd,

        /// <remarks/>
        FourPointSwd,

        /// <remarks/>
        FourPointAny,

        /// <remarks/>
        LeftTwoPoint,

        /// <remarks/>
        RightTwoPoint,

        /// <remarks/>
        TopTwoPoint,

        /// <remarks/>
        BottomTwoPoint,

        /// <remarks/>
        Other,
    }
}
