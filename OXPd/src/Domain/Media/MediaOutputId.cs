namespace OXPd.Domain.Media
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    public enum MediaOutputId
    {

        /// <remarks/>
        Accessory,

        /// <remarks/>
        Adf,

        /// <remarks/>
        Auto,

        /// <remarks/>
        Booklet,

        /// <remarks/>
        Default,

        /// <remarks/>
        DocumentFeeder,

        /// <remarks/>
        External,

        /// <remarks/>
        FaceDown,

        /// <remarks/>
        FaceDownCorrectOrder,

        /// <remarks/>
        FaceUp,

        /// <remarks/>
        FaceUpStraightestPath,

        /// <remarks/>
        Fax,

        /// <remarks/>
        Folded,

        /// <remarks/>
        Left,

        /// <remarks/>
        LeftStraightestPath,

        /// <remarks/>
        Lower,

        /// <remarks/>
        LowerBooklet,

        /// <remarks/>
        LowerLeft,

        /// <remarks/>
        LowerLeftHighestCapacity,

        /// <remarks/>
        LowerStacker,

        /// <remarks/>
        MainCopier,

        /// <remarks/>
        Middle,

        /// <remarks/>
        MiddleLeft,

        /// <remarks/>
        OutputBin1,

        /// <remarks/>
        OutputBin2,

        /// <remarks/>
        OutputBin3,

        /// <remarks/>
        OutputBin4,

        /// <remarks/>
        OutputBin5,

        /// <remarks/>
        OutputBin6,

        /// <remarks/>
        OutputBin7,

        /// <remarks/>
        OutputBin8,

        /// <remarks/>
        OutputBin9,

        /// <remarks/>
        OutputBin10,

        /// <remarks/>
        OutputBin11,

        /// <remarks/>
        OutputBin12,

        /// <remarks/>
        OutputBin13,

        /// <remarks/>
        OutputBin14,

        /// <remarks/>
        OutputBin15,

        /// <remarks/>
        OutputBin16,

        /// <remarks/>
        Rear,

        /// <remarks/>
        RearFaceUp,

        /// <remarks/>
        RearStraightestPath,

        /// <remarks/>
        Stacker,

        /// <remarks/>
        Standard,

        /// <remarks/>
        StandardCorrectOrder,

        /// <remarks/>
        StandardTop,

        /// <remarks/>
        Top,

        /// <remarks/>
        Upper,

        /// <remarks/>
        UpperFaceUp,

        /// <remarks/>
        UpperLeft,

        /// <remarks/>
        UpperLeftBins,

        /// <remarks/>
        UpperLeftStraightestPath,

        /// <remarks/>
        VirtualBins1To3,

        /// <remarks/>
        VirtualBins1To5,

        /// <remarks/>
        VirtualBins1To8,

        /// <remarks/>
        VirtualBins1To10,

        /// <remarks/>
        VirtualBins2To8,

        /// <remarks/>
        VirtualFinisherBins,

        /// <remarks/>
        VirtualLeftBins,

        /// <remarks/>
        Other,

        /// <remarks/>
        Alternate,

        /// <remarks/>
        Bottom,

        /// <remarks/>
        Center,

        /// <remarks/>
        Collator,

        /// <remarks/>
        Duplexer,

        /// <remarks/>
        EngineOptionalBin1,

        /// <remarks/>
        LargeCapacity,

        /// <remarks/>
        MyMailbox,

        /// <remarks/>
        Right,

        /// <remarks/>
        Side,

        /// <remarks/>
        StackerFacedown,

        /// <remarks/>
        StackerFaceUp,

        /// <remarks/>
        StackerStaples,

        /// <remarks/>
        UniversalOutputBin,

        /// <remarks/>
        Stapler,
    }
}
