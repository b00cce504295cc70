// What a job charged, as the device reports it with a charge notification (per document: size, colour, sides, count).
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// NotSet comes first, so it is the value of any unassigned property of these enum types.
    /// </summary>
    public enum NotifyJobType { NotSet, Undefined, Copy, Print, Scan, Fax, SpecialUserCumulate }
    public enum ChargeColorType { NotSet, Monochrome, Color }
    public enum ScanChargeColorType { NotSet, Monochrome, Color }
    public enum PrintSideType { NotSet, Simplex, Duplex }
    /// <summary>
    /// For these three enums the defaults are their first members: None, Original and User.
    /// </summary>
    public enum AuthenticationDeviceCardType { None, IcCard, MagneticCard, Other }
    public enum AuthenticationServerType { Original, ActiveDirectory, Ldap }
    public enum UserAuthorityType { User, Admin }

    /// <summary>
    /// There is no NotSet member, so an unassigned PaperSizeType reads as A3, the first entry. The
    /// numeric values follow declaration order.
    /// </summary>
    public enum PaperSizeType
    {
        A3, A3LEF, A3SEF, CUSTOM, LETTER, A4, A4LEF, A4SEF, A5, A5LEF, A5SEF, A6, A6LEF, A6SEF, B4, B4LEF, B4SEF, B5,
        B5LEF, B5SEF, B6, B6LEF, B6SEF, B4_ISO, B4_ISOLEF, B4_ISOSEF, B5_ISO, B5_ISOLEF, B5_ISOSEF, B6_ISO,
        B6_ISOLEF, B6_ISOSEF, C5, C5LEF, C5SEF, B5_ENVELOPE, B5_ENVELOPELEF, B5_ENVELOPESEF, INCH12X18, INCH12X18LEF,
        INCH12X18SEF, INCH13X19, INCH13X19LEF, INCH13X19SEF, LEDGER, LEDGERLEF, LEDGERSEF, FOOLSCAP, FOOLSCAPLEF,
        FOOLSCAPSEF, WLETTER, WLETTERLEF, WLETTERSEF, LEGAL, LEGALLEF, LEGALSEF, GLETTER, GLETTERLEF, GLETTERSEF,
        GLEGAL, GLEGALLEF, GLEGALSEF, FOLIO, FOLIOLEF, FOLIOSEF, F4, F4LEF, F4SEF, FLSIZE, FLSIZELEF, FLSIZESEF,
        INCH8X10, INCH8X10LEF, INCH8X10SEF, QUARTO, QUARTOLEF, QUARTOSEF, INVOICE, INVOICELEF, INVOICESEF, EXECUTIVE,
        EXECUTIVELEF, EXECUTIVESEF, STATEMENT, STATEMENTLEF, STATEMENTSEF, A3WIDE, A3WIDELEF, A3WIDESEF, A4WIDE,
        A4WIDELEF, A4WIDESEF, SRA3, SRA3LEF, SRA3SEF, SRA4, SRA4LEF, SRA4SEF, POSTCARD, POSTCARDLEF, POSTCARDSEF,
        DOUBLE_POSTCARD, DOUBLE_POSTCARDLEF, DOUBLE_POSTCARDSEF, CARD_4X6, CARD_4X6LEF, CARD_4X6SEF, CARD_5X7,
        CARD_5X7LEF, CARD_5X7SEF, CARD_5X8, CARD_5X8LEF, CARD_5X8SEF, K8, K8LEF, K8SEF, K16, K16LEF, K16SEF, K8_TW,
        K8_TWLEF, K8_TWSEF, K16_TW, K16_TWLEF, K16_TWSEF, K32, K32LEF, K32SEF, K32_TW, K32_TWLEF, K32_TWSEF,
        TAB_PAPER, TAB_PAPERLEF, TAB_PAPERSEF, MONARCH, MONARCHLEF, MONARCHSEF, COM10, COM10LEF, COM10SEF,
        ENVELOPE_DL, ENVELOPE_DLLEF, ENVELOPE_DLSEF, CHOU3, CHOU3LEF, CHOU3SEF, KAKU2, KAKU2LEF, KAKU2SEF
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class DocumentCharge
    {
        public PaperSizeType Size { get; set; }
        public ChargeColorType Color { get; set; }
        public PrintSideType PrintSide { get; set; }
        /// <summary>
        /// The number of pages with this size, colour and side type.
        /// </summary>
        public int DocumentCount { get; set; }
    }

    /// <summary>
    /// A named subclass of List, which XmlSerializer handles like any other list.
    /// </summary>
    public class DocumentChargeCollection : List<DocumentCharge> { }

    public class ScanDocumentCharge
    {
        public int ID { get; set; }
        public ScanChargeColorType Color { get; set; }
        public int DocumentCount { get; set; }
    }

    /// <summary>
    /// Adds the PushScan flag to the scan document fields. ScanCharge stores this type for every
    /// scan document.
    /// </summary>
    public class PushScanDocumentCharge : ScanDocumentCharge { public bool PushScan { get; set; } }

    public class FaxDocumentCharge { public int ID { get; set; } public int DocumentCount { get; set; } }

    /// <summary>
    /// Each entry is written as a Document element.
    /// </summary>
    public class DocumentChargeList { [XmlArrayItem("Document")] public DocumentChargeCollection Documents { get; set; } = new DocumentChargeCollection(); }
    /// <summary>
    /// This DocumentCount sits beside the per-document counts, and nothing in this class keeps it
    /// equal to their sum.
    /// </summary>
    public class ScanCharge { [XmlArrayItem("Document")] public List<PushScanDocumentCharge> Documents { get; set; } = new List<PushScanDocumentCharge>(); public int DocumentCount { get; set; } }
    /// <summary>
    /// PhoneNumber is null until it is set.
    /// </summary>
    public class FaxCharge { [XmlArrayItem("Document")] public List<FaxDocumentCharge> Documents { get; set; } = new List<FaxDocumentCharge>(); public string PhoneNumber { get; set; } }

    /// <summary>
    /// The charges of one notification. Every section starts as an empty object, and JobType starts
    /// as NotSet.
    /// </summary>
    public class Charge
    {
        public NotifyJobType JobType { get; set; }
        public DocumentChargeList Copy { get; set; } = new DocumentChargeList();
        public DocumentChargeList Print { get; set; } = new DocumentChargeList();
        public ScanCharge Scan { get; set; } = new ScanCharge();
        public FaxCharge Fax { get; set; } = new FaxCharge();
    }
}
