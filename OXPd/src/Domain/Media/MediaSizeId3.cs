namespace OXPd.Domain.Media
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/media/2014/06/26")]
    public enum MediaSizeId3
    {

        /// <remarks/>
        Any,

        /// <remarks/>
        A3,

        /// <remarks/>
        A4,

        /// <remarks/>
        A4R,

        /// <remarks/>
        A5,

        /// <remarks/>
        A5R,

        /// <remarks/>
        A6,

        /// <remarks/>
        B4,

        /// <remarks/>
        B5,

        /// <remarks/>
        B5R,

        /// <remarks/>
        EnvelopeB5,

        /// <remarks/>
        B6,

        /// <remarks/>
        BusinessCard,

        /// <remarks/>
        Custom,

        /// <remarks/>
        Envelope9,

        /// <remarks/>
        EnvelopeComm10,

        /// <remarks/>
        EnvelopeMonarch,

        /// <remarks/>
        EnvelopeC5,

        /// <remarks/>
        EnvelopeC6,

        /// <remarks/>
        EnvelopeDL,

        /// <remarks/>
        EnvelopeJChou3,

        /// <remarks/>
        EnvelopeJChou4,

        /// <remarks/>
        EnvelopeUnknown,

        /// <remarks/>
        Exec,

        /// <remarks/>
        JB4,

        /// <remarks/>
        JB5,

        /// <remarks/>
        JB5R,

        /// <remarks/>
        JB6,

        /// <remarks/>
        JDoublePostcard,

        /// <remarks/>
        JPostcard,

        /// <remarks/>
        K8,

        /// <remarks/>
        K8_260x368mm,

        /// <remarks/>
        K16,

        /// <remarks/>
        K16_184x260mm,

        /// <remarks/>
        Ledger,

        /// <remarks/>
        Legal,

        /// <remarks/>
        Letter,

        /// <remarks/>
        LetterR,

        /// <remarks/>
        MixedA3A4,

        /// <remarks/>
        MixedLetterLedger,

        /// <remarks/>
        MixedLetterLegal,

        /// <remarks/>
        MixedOriginal,

        /// <remarks/>
        Oficio_216x340mm,

        /// <remarks/>
        PK8,

        /// <remarks/>
        PK16,

        /// <remarks/>
        RA3,

        /// <remarks/>
        RA4,

        /// <remarks/>
        Size10x15cm,

        /// <remarks/>
        Size12x18in,

        /// <remarks/>
        Size3x5in,

        /// <remarks/>
        Size4x6in,

        /// <remarks/>
        Size5x7in,

        /// <remarks/>
        Size5x8in,

        /// <remarks/>
        Size8Point5x13in,

        /// <remarks/>
        Size8point5x34in,

        /// <remarks/>
        SizeL9x13cm,

        /// <remarks/>
        Sra3,

        /// <remarks/>
        Sra4,

        /// <remarks/>
        Statement,

        /// <remarks/>
        StatementR,

        /// <remarks/>
        Unknown,
    }
}
