namespace OXPd.Domain.Media
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    public enum MediaTypeId
    {

        /// <remarks/>
        Bond,

        /// <remarks/>
        BrochureMatte,

        /// <remarks/>
        Cardstock_176to220g,

        /// <remarks/>
        CardstockGloss_176to220g,

        /// <remarks/>
        Color,

        /// <remarks/>
        CoverMatte,

        /// <remarks/>
        Envelope,

        /// <remarks/>
        ExtraHeavy_131to175g,

        /// <remarks/>
        ExtraHeavyGloss_131to175g,

        /// <remarks/>
        Heavy_111to130g,

        /// <remarks/>
        HeavyEnvelope,

        /// <remarks/>
        HeavyGloss_111to130g,

        /// <remarks/>
        HeavyRough,

        /// <remarks/>
        HPAdvancedPhoto,

        /// <remarks/>
        HPBrochureGloss_180g,

        /// <remarks/>
        HPBrochureMatte_180g,

        /// <remarks/>
        HPCoverMatte_200g,

        /// <remarks/>
        HPEcoFFICIENT,

        /// <remarks/>
        HPEverydayPhotoMatte,

        /// <remarks/>
        HPGloss_130g,

        /// <remarks/>
        HPGloss_160g,

        /// <remarks/>
        HPGloss_220g,

        /// <remarks/>
        HPMatte_90g,

        /// <remarks/>
        HPMatte_105g,

        /// <remarks/>
        HPMatte_120g,

        /// <remarks/>
        HPMatte_160g,

        /// <remarks/>
        HPMatteBrochureAndFlyer_180g,

        /// <remarks/>
        HPPhoto,

        /// <remarks/>
        HPPhotoPlus,

        /// <remarks/>
        HPPremiumInkjetTransparency,

        /// <remarks/>
        HPPremiumMatte_120g,

        /// <remarks/>
        HPSoftGloss_120g,

        /// <remarks/>
        HPTough,

        /// <remarks/>
        HPTrifoldGloss_160g,

        /// <remarks/>
        Intermediate_85to95g,

        /// <remarks/>
        Labels,

        /// <remarks/>
        Letterhead,

        /// <remarks/>
        Light_60to74g,

        /// <remarks/>
        Matte,

        /// <remarks/>
        Midweight_96to110g,

        /// <remarks/>
        MidweightGloss_96to110g,

        /// <remarks/>
        OpaqueFilm,

        /// <remarks/>
        Photo,

        /// <remarks/>
        Plain,

        /// <remarks/>
        PremiumInkjet,

        /// <remarks/>
        Preprinted,

        /// <remarks/>
        Prepunched,

        /// <remarks/>
        Recycled,

        /// <remarks/>
        Rough,

        /// <remarks/>
        ShelfEdgeLabels,

        /// <remarks/>
        Tab,

        /// <remarks/>
        ThickPlain,

        /// <remarks/>
        Transparency,

        /// <remarks/>
        Vellum,

        /// <remarks/>
        UserDefined1,

        /// <remarks/>
        UserDefined2,

        /// <remarks/>
        UserDefined3,

        /// <remarks/>
        UserDefined4,

        /// <remarks/>
        UserDefined5,

        /// <remarks/>
        UserDefined6,

        /// <remarks/>
        UserDefined7,

        /// <remarks/>
        UserDefined8,

        /// <remarks/>
        UserDefined9,

        /// <remarks/>
        UserDefined10,

        /// <remarks/>
        UserDefined11,

        /// <remarks/>
        UserDefined12,

        /// <remarks/>
        UserDefined13,

        /// <remarks/>
        UserDefined14,

        /// <remarks/>
        UserDefined15,

        /// <remarks/>
        UserDefined16,

        /// <remarks/>
        Any,

        /// <remarks/>
        Other,

        /// <remarks/>
        HPMatte_200g,

        /// <remarks/>
        LightBond,

        /// <remarks/>
        LightPaperboard,

        /// <remarks/>
        LightRough,

        /// <remarks/>
        Paperboard,

        /// <remarks/>
        Auto,

        /// <remarks/>
        HeavyBond,

        /// <remarks/>
        HeavyPaperboard,

        /// <remarks/>
        HPGlossyEdgeline180G,
    }
}
