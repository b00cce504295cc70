// The prices the device charges per document, finish-up and fax line (the account map the application answers a
// charge-setting request with).
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    /// <summary>
    /// The numeric values follow declaration order, from PlainPaperA4 0 to Other 5, so PlainPaperA4
    /// is the default.
    /// </summary>
    public enum PaperType { PlainPaperA4, PlainPaper, ThickPaper, Transparency, Envelope, Other }

    /// <summary>
    /// The price per page for one-sided and two-sided output. Both start at 0.
    /// </summary>
    public class SidePrice { public decimal Simplex { get; set; } public decimal Duplex { get; set; } }

    /// <summary>
    /// Every colour mode is preset to a zero-price SidePrice, so an unset mode costs nothing
    /// instead of being null.
    /// </summary>
    public class ColorPrice
    {
        public SidePrice Black { get; set; } = new SidePrice();
        public SidePrice FullColor { get; set; } = new SidePrice();
        public SidePrice MonoColor { get; set; } = new SidePrice();
        public SidePrice NoImage { get; set; } = new SidePrice();
    }

    /// <summary>
    /// The parameterless constructor lets XmlSerializer create instances; the other one also sets
    /// ID.
    /// </summary>
    public class GeneralDocumentChargeSetting
    {
        public GeneralDocumentChargeSetting() { }
        public GeneralDocumentChargeSetting(int id) { ID = id; }
        public int ID { get; set; }
        public ColorPrice Color { get; set; } = new ColorPrice();
    }

    public class DocumentChargeSetting : GeneralDocumentChargeSetting
    {
        public DocumentChargeSetting() { }
        public DocumentChargeSetting(int id) : base(id) { }
        /// <summary>
        /// With XmlArrayItem, each list entry is written as a Paper element inside Papers.
        /// </summary>
        [XmlArrayItem("Paper")] public List<PaperType> Papers { get; set; } = new List<PaperType>();
    }

    public class FinishUpChargeSetting
    {
        public decimal BookletFold { get; set; }
        public decimal OtherFold { get; set; }
        public decimal Punch { get; set; }
        public decimal OnePointStaple { get; set; }
        public decimal MultiPointStaple { get; set; }
    }

    /// <summary>
    /// Both document lists write their entries as Document elements, under Documents and
    /// GeneralDocuments respectively.
    /// </summary>
    public class PrintChargeSetting
    {
        public bool Enabled { get; set; }
        [XmlArrayItem("Document")] public List<DocumentChargeSetting> Documents { get; set; } = new List<DocumentChargeSetting>();
        [XmlArrayItem("Document")] public List<GeneralDocumentChargeSetting> GeneralDocuments { get; set; } = new List<GeneralDocumentChargeSetting>();
        /// <summary>
        /// One price per finishing step, each 0 until set.
        /// </summary>
        public FinishUpChargeSetting FinishUp { get; set; } = new FinishUpChargeSetting();
    }

    public class ScanPrice { public decimal NetworkFax { get; set; } public decimal Pull { get; set; } public decimal Push { get; set; } }

    public class ScanColorPrice
    {
        public ScanPrice Black { get; set; } = new ScanPrice();
        public ScanPrice FullColor { get; set; } = new ScanPrice();
        public ScanPrice GrayScale { get; set; } = new ScanPrice();
    }

    /// <summary>
    /// Scan prices by colour type, with an ID in the same way as the print documents.
    /// </summary>
    public class ScanDocumentChargeSetting { public int ID { get; set; } public ScanColorPrice ColorType { get; set; } = new ScanColorPrice(); }

    public class ScanChargeSetting
    {
        public bool Enabled { get; set; }
        [XmlArrayItem("Document")] public List<ScanDocumentChargeSetting> Documents { get; set; } = new List<ScanDocumentChargeSetting>();
    }

    public class FaxDocumentChargeSetting
    {
        public int ID { get; set; }
        public decimal Standard { get; set; }
        public decimal Fine { get; set; }
        public decimal SuperFine { get; set; }
        public decimal UltraFine { get; set; }
    }

    /// <summary>
    /// Enabled starts false, so a fax line is off unless it is set.
    /// </summary>
    public class FaxChargeSetting
    {
        public bool Enabled { get; set; }
        [XmlArrayItem("Document")] public List<FaxDocumentChargeSetting> Documents { get; set; } = new List<FaxDocumentChargeSetting>();
        public decimal Communication { get; set; }
        public decimal Connect { get; set; }
    }

    /// <summary>
    /// Every section starts as an empty object, so a new instance serializes all five sections with
    /// zero prices and Enabled false, and no element is ever missing.
    /// </summary>
    public class ChargeSettingInfo
    {
        public PrintChargeSetting Copy { get; set; } = new PrintChargeSetting();
        public PrintChargeSetting Print { get; set; } = new PrintChargeSetting();
        public ScanChargeSetting Scan { get; set; } = new ScanChargeSetting();
        public FaxChargeSetting FaxLine1 { get; set; } = new FaxChargeSetting();
        public FaxChargeSetting FaxLine2 { get; set; } = new FaxChargeSetting();
    }
}
