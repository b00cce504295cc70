namespace OXPd.Domain.Media
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    public enum MediaSizeId
    {

        /// <remarks/>
        ANSI_A_8point5x11in,

        /// <remarks/>
        ANSI_A_Rotated_8point5x11in,

        /// <remarks/>
        ANSI_B_11x17in,

        /// <remarks/>
        ANSI_C_17x22in,

        /// <remarks/>
        ANSI_D_22x34in,

        /// <remarks/>
        ANSI_E_34x44in,

        /// <remarks/>
        ANSI_F_28x40in,

        /// <remarks/>
        Architectural_A_9x12in,

        /// <remarks/>
        Architectural_B_12x18in,

        /// <remarks/>
        Architectural_C_18x24in,

        /// <remarks/>
        Architectural_D_24x36in,

        /// <remarks/>
        Architectural_E_36x48in,

        /// <remarks/>
        Architectural_E1_30x42in,

        /// <remarks/>
        Architectural_E2_26x38in,

        /// <remarks/>
        Architectural_E3_27x39in,

        /// <remarks/>
        DIN_2A0_1189x1682mm,

        /// <remarks/>
        DIN_4A0_1682x2378mm,

        /// <remarks/>
        DL_99x210mm,

        /// <remarks/>
        Envelope_A2_4point375x5point75in,

        /// <remarks/>
        Envelope_Catalog1_6x9in,

        /// <remarks/>
        Envelope_Comm10_4point125x9point5in,

        /// <remarks/>
        Envelope_Comm6point75_3point625x6point5in,

        /// <remarks/>
        Envelope_DL_110x220mm,

        /// <remarks/>
        Envelope_Monarch_3point875x7point5in,

        /// <remarks/>
        Envelope_Windsor_3point875x8point875in,

        /// <remarks/>
        Executive_7point25x10point5in,

        /// <remarks/>
        Executive_Rotated_7point25x10point5in,

        /// <remarks/>
        Foolscap_8point5x13in,

        /// <remarks/>
        General_10x11in,

        /// <remarks/>
        General_10x13in,

        /// <remarks/>
        General_10x14in,

        /// <remarks/>
        General_10x15in,

        /// <remarks/>
        General_11x12in,

        /// <remarks/>
        General_11x14in,

        /// <remarks/>
        General_11x15in,

        /// <remarks/>
        General_11x19in,

        /// <remarks/>
        General_12x12in,

        /// <remarks/>
        General_12x14in,

        /// <remarks/>
        General_12x19in,

        /// <remarks/>
        General_3point5x5in,

        /// <remarks/>
        General_3x5in,

        /// <remarks/>
        General_4x12in,

        /// <remarks/>
        General_4x6in,

        /// <remarks/>
        General_4x8in,

        /// <remarks/>
        General_5x7in,

        /// <remarks/>
        General_5x8in,

        /// <remarks/>
        General_6x8in,

        /// <remarks/>
        General_7x9in,

        /// <remarks/>
        General_9x11in,

        /// <remarks/>
        Govt_Legal_8x13in,

        /// <remarks/>
        Govt_Letter_8x10in,

        /// <remarks/>
        Invoice_5point5x8point5in,

        /// <remarks/>
        ISO_A0_841x1189mm,

        /// <remarks/>
        ISO_A1_594x841mm,

        /// <remarks/>
        ISO_A2_420x594mm,

        /// <remarks/>
        ISO_A3_297x420mm,

        /// <remarks/>
        ISO_A4_210x297mm,

        /// <remarks/>
        ISO_A4_Rotated_210x297mm,

        /// <remarks/>
        ISO_A5_148x210mm,

        /// <remarks/>
        ISO_A5_Rotated_148x210mm,

        /// <remarks/>
        ISO_A6_105x148mm,

        /// <remarks/>
        ISO_A7_74x105mm,

        /// <remarks/>
        ISO_A8_52x74mm,

        /// <remarks/>
        ISO_A9_37x52mm,

        /// <remarks/>
        ISO_A10_26x37mm,

        /// <remarks/>
        ISO_B0_1000x1414mm,

        /// <remarks/>
        ISO_B1_707x1000mm,

        /// <remarks/>
        ISO_B2_500x707mm,

        /// <remarks/>
        ISO_B3_353x500mm,

        /// <remarks/>
        ISO_B4_250x353mm,

        /// <remarks/>
        ISO_B5_176x250mm,

        /// <remarks/>
        ISO_B6_125x176mm,

        /// <remarks/>
        ISO_B7_88x125mm,

        /// <remarks/>
        ISO_B8_62x88mm,

        /// <remarks/>
        ISO_B9_44x62mm,

        /// <remarks/>
        ISO_B10_31x44mm,

        /// <remarks/>
        ISO_C0_917x1297mm,

        /// <remarks/>
        ISO_C1_648x917mm,

        /// <remarks/>
        ISO_C2_458x648mm,

        /// <remarks/>
        ISO_C3_324x458mm,

        /// <remarks/>
        ISO_C4_229x324mm,

        /// <remarks/>
        ISO_C5_162x229mm,

        /// <remarks/>
        ISO_C6_114x162mm,

        /// <remarks/>
        ISO_C7_81x114mm,

        /// <remarks/>
        ISO_C8_57x81mm,

        /// <remarks/>
        ISO_C9_40x57mm,

        /// <remarks/>
        ISO_C10_28x40mm,

        /// <remarks/>
        JBusinessCard_55x91mm,

        /// <remarks/>
        JDoublePostcard_148x200mm,

        /// <remarks/>
        JDoublePostcard_Rotated_148x200mm,

        /// <remarks/>
        JIS_B0_1030x1456mm,

        /// <remarks/>
        JIS_B1_728x1030mm,

        /// <remarks/>
        JIS_B2_515x728mm,

        /// <remarks/>
        JIS_B3_364x515mm,

        /// <remarks/>
        JIS_B4_257x364mm,

        /// <remarks/>
        JIS_B5_182x257mm,

        /// <remarks/>
        JIS_B5_Rotated_182x257mm,

        /// <remarks/>
        JIS_B6_128x182mm,

        /// <remarks/>
        JIS_B7_91x128mm,

        /// <remarks/>
        JIS_B8_64x91mm,

        /// <remarks/>
        JIS_B9_45x64mm,

        /// <remarks/>
        JIS_B10_32x45mm,

        /// <remarks/>
        JIS_Chou3_120x235mm,

        /// <remarks/>
        JIS_Chou4_90x205mm,

        /// <remarks/>
        JIS_Exec_216x330mm,

        /// <remarks/>
        JIS_Kaku2_240x332mm,

        /// <remarks/>
        JPostcard_100x148mm,

        /// <remarks/>
        K16_184x260mm,

        /// <remarks/>
        K16_195x270mm,

        /// <remarks/>
        K16_197x273mm,

        /// <remarks/>
        K8_260x368mm,

        /// <remarks/>
        K8_270x390mm,

        /// <remarks/>
        K8_273x394mm,

        /// <remarks/>
        Legal_8point5x14in,

        /// <remarks/>
        LongScan_8point5x34in,

        /// <remarks/>
        Mutsugiri_203x254mm,

        /// <remarks/>
        Oficio_216x340mm,

        /// <remarks/>
        RA0_860x1220mm,

        /// <remarks/>
        RA1_610x860mm,

        /// <remarks/>
        RA2_430x610mm,

        /// <remarks/>
        RA3_305x430mm,

        /// <remarks/>
        RA4_215x305mm,

        /// <remarks/>
        SRA0_900x1280mm,

        /// <remarks/>
        SRA1_640x900mm,

        /// <remarks/>
        SRA2_450x640mm,

        /// <remarks/>
        SRA3_320x450mm,

        /// <remarks/>
        SRA4_225x320mm,

        /// <remarks/>
        Super_B_13x19in,

        /// <remarks/>
        Any,

        /// <remarks/>
        MatchOriginal,

        /// <remarks/>
        MixedLetterLegal,

        /// <remarks/>
        MixedLetterLedger,

        /// <remarks/>
        MixedA4A3,

        /// <remarks/>
        Custom,

        /// <remarks/>
        Other,

        /// <remarks/>
        Unknown,

        /// <remarks/>
        UnknownEnvelope,

        /// <remarks/>
        ISO_INDEXCARD_100x150mm,

        /// <remarks/>
        AnyCustom,
    }
}
