namespace OXPd.Domain.Options {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum SharpnessAdjustment {
        
        Value0,
        
        Value1,
        
        Value2,
        
        Value3,
        
        Value4,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum SheetCollationMode {
        
        Collated,
        
        Uncollated,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum StampPolicyType {
        
        None,
        
        Enforced,
        
        Guided,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum StampType {
        
        None,
        
        Confidential,
        
        Custom,
        
        CustomString1,
        
        CustomString2,
        
        CustomString3,
        
        CustomString4,
        
        CustomString5,
        
        CustomString6,
        
        CustomString7,
        
        CustomString8,
        
        CustomString9,
        
        CustomString10,
        
        CustomString11,
        
        CustomString12,
        
        CustomString13,
        
        CustomString14,
        
        CustomString15,
        
        CustomString16,
        
        DateAndTime,
        
        Draft,
        
        IpAddress,
        
        PageNumber,
        
        ProductInformation,
        
        Secret,
        
        TopSecret,
        
        Urgent,
        
        UserName,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum StapleOption {
        
        None,
        
        Default,
        
        TopAnyOnePointAny,
        
        TopAnyOnePointAngled,
        
        TopLeftOnePointAny,
        
        TopLeftOnePointAngled,
        
        TopLeftOnePointHorizontal,
        
        TopLeftOnePointVertical,
        
        TopRightOnePointAny,
        
        TopRightOnePointAngled,
        
        TopRightOnePointHorizontal,
        
        TopRightOnePointVertical,
        
        BottomLeftOnePointAny,
        
        BottomLeftOnePointAngled,
        
        BottomLeftOnePointHorizontal,
        
        BottomLeftOnePointVertical,
        
        BottomRightOnePointAny,
        
        BottomRightOnePointAngled,
        
        BottomRightOnePointHorizontal,
        
        BottomRightOnePointVertical,
        
        CenterOnePoint,
        
        LeftTwoPoints,
        
        LeftTwoPointsAny,
        
        RightTwoPoints,
        
        TopTwoPoints,
        
        BottomTwoPoints,
        
        CenterTwoPoints,
        
        LeftThreePoints,
        
        LeftThreePointsAny,
        
        RightThreePoints,
        
        TopThreePoints,
        
        BottomThreePoints,
        
        CenterThreePoints,
        
        LeftSixPoints,
        
        LeftSixPointsAny,
        
        RightSixPoints,
        
        TopSixPoints,
        
        BottomSixPoints,
        
        CenterSixPoints,
        
        CustomLegacy,
        
        CustomPointsOption1,
        
        CustomPointsOption2,
        
        CustomPointsOption3,
        
        CustomPointsOption4,
        
        CustomPointsOption5,
        
        CustomPointsOption6,
        
        CustomPointsOption7,
        
        CustomPointsOption8,
        
        CustomPointsOption9,
        
        CustomPointsOption10,
        
        ExtraOption1,
        
        ExtraOption2,
        
        ExtraOption3,
        
        ExtraOption4,
        
        ExtraOption5,
        
        ExtraOption6,
        
        ExtraOption7,
        
        ExtraOption8,
        
        ExtraOption9,
        
        ExtraOption10,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum TextGraphicsOptimization {
        
        Text,
        
        Mixed,
        
        Graphic,
        
        Photograph,
        
        AutoDetect,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum UnitOfMeasure {
        
        Millimeters,
        
        Inches,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum ValidationErrorType {
        
        UnsupportedValue,
        
        ConflictsWithItem,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum WatermarkPattern {
        
        Scroll,
        
        Leaf,
        
        Flat,
        
        Other,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/options/2017/04/04")]
    public enum WatermarkType {
        
        None,
        
        ImageWatermark,
        
        SecureWatermark,
        
        TextWatermark,
        
        Other,
    }
}
