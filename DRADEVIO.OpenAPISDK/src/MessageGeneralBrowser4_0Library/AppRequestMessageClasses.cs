// Application-request message classes of MessageGeneralBrowser4_0Library, in the shape of the sequence library classes they are converted from.
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Registration fields for a screen change, both plain strings. Four namespaces in this file
    /// each declare their own ApplicationRegistration: ChangeScreen and CloseApplication carry No
    /// and ID, SetJobReceiptState carries ID and No, and Confirm carries No alone. Each request
    /// root uses a fully qualified global:: property type, so a registration built for one request
    /// cannot be assigned to another without copying its fields.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string No { get; set; }
        public string ID { get; set; }
    }
    /// <summary>
    /// ID and Type are sent as free text, and nothing here checks them before MessageSender.Send
    /// posts the request. Send reports any answer whose ResultInfo is not 1 as a status with
    /// TotalStatus 2 and StatusID 1.
    /// </summary>
    public class Screen : DataModelsBase<Screen>
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
    /// <summary>
    /// Choice list for the file type. ArraySize is an independent string: no code here derives it
    /// from FileType.Length, so whoever fills the list sets both.
    /// </summary>
    public class FileTypeList : DataModelsBase<FileTypeList>
    {
        /// <summary>
        /// This array has no XmlElement attribute, so under XmlSerializer its entries go inside one
        /// FileType wrapper as string children, such as FileType &gt; string PDF, string TIFF.
        /// SignatureList and the other lists marked XmlElement write their entries as repeated
        /// siblings instead.
        /// </summary>
        public string[] FileType { get; set; }
        public string ArraySize { get; set; }
    }
    /// <summary>
    /// Adds a wrapping level, so the XML runs FileTypeSetting &gt; FileTypeSelectionItem &gt;
    /// FileTypeList. The same setting, selection item and list chain is used in this namespace for
    /// resolution, color, direction, duplex, binding position, signature, PDF view mode, searchable
    /// PDF, and the permission and printing levels.
    /// </summary>
    public class FileTypeSelectionItem : DataModelsBase<FileTypeSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.FileTypeList FileTypeList { get; set; }
    }
    /// <summary>
    /// Written with String rather than string; both name System.String, so the spelling changes
    /// neither the type nor its XML. The AppReqExtStartJobNS PageSetting has Value and
    /// SeparationNumber; this one adds Protect.
    /// </summary>
    public class PageSetting : DataModelsBase<PageSetting>
    {
        public String Value { get; set; }
        public String Protect { get; set; }
        public String SeparationNumber { get; set; }
    }
    /// <summary>
    /// Offered printing levels, reached through PrintingAllowedLevelSelectionItem. As in
    /// FileTypeList, the array has no XmlElement attribute and ArraySize is set on its own.
    /// </summary>
    public class PrintingAllowedLevelList : DataModelsBase<PrintingAllowedLevelList>
    {
        public string[] PrintingAllowedLevel { get; set; }
        public string ArraySize { get; set; }
    }
    public class PrintingAllowedLevelSelectionItem : DataModelsBase<PrintingAllowedLevelSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PrintingAllowedLevelList PrintingAllowedLevelList { get; set; }
    }
    /// <summary>
    /// Setting classes in this namespace usually pair Value with Protect and a selection item
    /// holding the choices; the AppReqExtStartJobNS class of the same name has Value only. Because
    /// they are distinct types, a screen-change setting cannot be passed where a start-job one is
    /// expected, and values have to be copied field by field.
    /// </summary>
    public class PrintingAllowedLevelSetting : DataModelsBase<PrintingAllowedLevelSetting>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem { get; set; }
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// EncryptionTarget and the Extraction class below have the same Protect and Value pair and no
    /// choice list. They are still separate classes, so a property typed as one cannot hold the
    /// other, and each serializes under its own element name.
    /// </summary>
    public class EncryptionTarget : DataModelsBase<EncryptionTarget>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    public class Extraction : DataModelsBase<Extraction>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// Declares ArraySize before its array, the reverse of FileTypeList. The array again has no
    /// XmlElement attribute, so under XmlSerializer its entries sit inside a ChangePermissionLevel
    /// wrapper.
    /// </summary>
    public class ChangePermissionLevelList : DataModelsBase<ChangePermissionLevelList>
    {
        public string ArraySize { get; set; }
        public string[] ChangePermissionLevel { get; set; }
    }
    public class ChangePermissionLevelSelectionItem : DataModelsBase<ChangePermissionLevelSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ChangePermissionLevelList ChangePermissionLevelList { get; set; }
    }
    public class ChangePermissionLevelSetting : DataModelsBase<ChangePermissionLevelSetting>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem { get; set; }
    }
    /// <summary>
    /// Both passwords are plain strings, serialized as element text inside the SOAP body that
    /// MessageSender posts. That body goes over https only when the sender's Ssl is set. The
    /// sender's trace lines name the message and address, not the body.
    /// </summary>
    public class Password : DataModelsBase<Password>
    {
        public String EncryptedPassword { get; set; }
        public String DocumentPermissionPassword { get; set; }
    }
    /// <summary>
    /// Groups Protect with the Password holder. Under XmlSerializer a null reference property is
    /// left out of the XML, so a null Password sends neither password element.
    /// </summary>
    public class EncryptionType : DataModelsBase<EncryptionType>
    {
        public string Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Password Password { get; set; }
    }
    /// <summary>
    /// Collects the PDF encryption options. EncryptionLevelSetting's type is declared in a later
    /// block of this same namespace; C# lets a namespace be opened several times and a type be used
    /// before its declaration, so the order of the blocks in this file has no effect.
    /// </summary>
    public class PdfEncryption : DataModelsBase<PdfEncryption>
    {
        public String Value { get; set; }
        public String Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.EncryptionTarget EncryptionTarget { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Extraction Extraction { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.EncryptionType EncryptionType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.EncryptionLevelSetting EncryptionLevelSetting { get; set; }
    }
    /// <summary>
    /// The XmlElement attribute on SignatureType makes XmlSerializer write each entry as its own
    /// SignatureType element directly inside SignatureList, with no wrapper: two entries give two
    /// sibling SignatureType elements next to ArraySize.
    /// </summary>
    public class SignatureList : DataModelsBase<SignatureList> { public string ArraySize { get; set; } [System.Xml.Serialization.XmlElement("SignatureType")] public string[] SignatureType { get; set; } }
    public class SignatureSelectionItem : DataModelsBase<SignatureSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SignatureList SignatureList { get; set; }
    }
    /// <summary>
    /// Type holds one value and SignatureSelectionItem holds the list. Nothing here makes one
    /// replace the other, so both are serialized when both are set.
    /// </summary>
    public class Signature : DataModelsBase<Signature>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SignatureSelectionItem SignatureSelectionItem { get; set; }
    }
    public class OutlinePdf : DataModelsBase<OutlinePdf>
    {
        public String Protect { get; set; }
        public String Value { get; set; }
    }
    /// <summary>
    /// Uses the same sibling layout as SignatureList: the XmlElement attribute writes each
    /// PdfViewMode entry as its own element.
    /// </summary>
    public class PdfViewModeList : DataModelsBase<PdfViewModeList> { public string ArraySize { get; set; } [System.Xml.Serialization.XmlElement("PdfViewMode")] public string[] PdfViewMode { get; set; } }
    public class PdfViewModeSelectionItem : DataModelsBase<PdfViewModeSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PdfViewModeList PdfViewModeList { get; set; }
    }
    /// <summary>
    /// ViewMode and Value are two separate strings, and the choices come through
    /// PdfViewModeSelectionItem.
    /// </summary>
    public class PdfViewModeSetting : DataModelsBase<PdfViewModeSetting>
    {
        public String Protect { get; set; }
        public String Value { get; set; }
        public String ViewMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PdfViewModeSelectionItem PdfViewModeSelectionItem { get; set; }
    }
    public class PdfWebOptimization : DataModelsBase<PdfWebOptimization>
    {
        public String Protect { get; set; }
        public String Value { get; set; }
    }
    /// <summary>
    /// Entries are written as sibling LanguageSelection elements. SearchablePDF also has a single
    /// LanguageSelection string, but this list sits two levels deeper, under
    /// SearchablePDFSelectionItem, so the two uses of the element name do not clash.
    /// </summary>
    public class SearchablePDFList : DataModelsBase<SearchablePDFList> { public string ArraySize { get; set; } [System.Xml.Serialization.XmlElement("LanguageSelection")] public string[] LanguageSelection { get; set; } }
    public class SearchablePDFSelectionItem : DataModelsBase<SearchablePDFSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SearchablePDFList SearchablePDFList { get; set; }
    }
    /// <summary>
    /// AdjustRotation and DocumentNameAutoExtraction are strings like the rest, and no boolean
    /// conversion takes place; the exact text given, such as 1 or true, is what gets serialized.
    /// </summary>
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SearchablePDFSelectionItem SearchablePDFSelectionItem { get; set; }
    }
    /// <summary>
    /// Title, CreatedBy, SubTitle and Keyword are free text, and under XmlSerializer characters
    /// such as &amp; and &lt; in them are escaped on output. FileNameSetToTitle is a separate
    /// string beside them.
    /// </summary>
    public class PDFDocumentProperties : DataModelsBase<PDFDocumentProperties>
    {
        public String Protect { get; set; }
        public String FileNameSetToTitle { get; set; }
        public String Title { get; set; }
        public String CreatedBy { get; set; }
        public String SubTitle { get; set; }
        public String Keyword { get; set; }
    }
    /// <summary>
    /// OcrList is declared in the later block of this namespace, together with OcrSettingDetails
    /// and its output-method and language lists.
    /// </summary>
    public class OcrSelectionItem : DataModelsBase<OcrSelectionItem> { public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OcrList OcrList { get; set; } }
    /// <summary>
    /// A chosen LanguageSelection and OutputMethod sit next to the lists offered through
    /// OcrSelectionItem. AdjustRotation appears here and on SearchablePDF as separate properties of
    /// separate classes.
    /// </summary>
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Protect { get; set; }
        public string AdjustRotation { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OcrSelectionItem OcrSelectionItem { get; set; }
        public string LanguageSelection { get; set; }
        public string OutputMethod { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// The central file-type node of ScanSetting: the chosen type with its Protect and choice list,
    /// then one child object per format option, from page splitting and encryption to searchable
    /// PDF, document properties and OCR. Under XmlSerializer a child left null is omitted, so only
    /// the options that are set appear in the request.
    /// </summary>
    public class FileTypeSetting : DataModelsBase<FileTypeSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.FileTypeSelectionItem FileTypeSelectionItem { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PageSetting PageSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PdfEncryption PdfEncryption { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Signature Signature { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OutlinePdf OutlinePdf { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PdfViewModeSetting PdfViewModeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PdfWebOptimization PdfWebOptimization { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SearchablePDF SearchablePDF { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PDFDocumentProperties PDFDocumentProperties { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OcrSetting OcrSetting { get; set; }
    }
    public class ResolutionList : DataModelsBase<ResolutionList>
    {
        public string[] Resolution { get; set; }
        public string ArraySize { get; set; }
    }
    public class ResolutionSelectionItem : DataModelsBase<ResolutionSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ResolutionList ResolutionList { get; set; }
    }
    /// <summary>
    /// Declares the selection item before Value and Protect, while ColorSetting declares it last.
    /// Both hold the same three kinds of member.
    /// </summary>
    public class ResolutionSetting : DataModelsBase<ResolutionSetting>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ResolutionSelectionItem ResolutionSelectionItem { get; set; }
        public string Value { get; set; }
        public string Protect { get; set; }
    }
    /// <summary>
    /// The color choices are ColorMode entries of ScanColorModeList, reached from ColorSetting
    /// through ScanColorSelectionItem; these names differ from the ColorSetting pattern.
    /// </summary>
    public class ScanColorModeList : DataModelsBase<ScanColorModeList>
    {
        public string[] ColorMode { get; set; }
        public string ArraySize { get; set; }
    }
    public class ScanColorSelectionItem : DataModelsBase<ScanColorSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanColorModeList ScanColorModeList { get; set; }
    }
    public class ColorSetting : DataModelsBase<ColorSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanColorSelectionItem ScanColorSelectionItem { get; set; }
    }
    /// <summary>
    /// X and Y are strings, so no unit or range is applied here; a value such as 210.5 is sent
    /// exactly as typed, and any rounding or rejection happens at the receiver.
    /// </summary>
    public class CustomSize : DataModelsBase<CustomSize>
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
    public class FixedFormSizeList : DataModelsBase<FixedFormSizeList> { public string ArraySize { get; set; } [System.Xml.Serialization.XmlElement("FixedFormSize")] public string[] FixedFormSize { get; set; } }
    /// <summary>
    /// Its property on ScanSizeSettingDetails has the same name, which under XmlSerializer is also
    /// the element name, so renaming either changes the XML. The Value array has no XmlElement
    /// attribute, so its entries are wrapped in one Value element.
    /// </summary>
    public class ScanSizeVaueList : DataModelsBase<ScanSizeVaueList>
    {
        public string ArraySize { get; set; }
        public string[] Value { get; set; }
    }
    public class PhotoSizeList : DataModelsBase<PhotoSizeList>
    {
        public string[] PhotoSize { get; set; }
        public string ArraySize { get; set; }
    }
    /// <summary>
    /// Holds three kinds of size choice side by side: fixed form sizes, plain values and photo
    /// sizes, each list with its own ArraySize.
    /// </summary>
    public class ScanSizeSettingDetails : DataModelsBase<ScanSizeSettingDetails>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.FixedFormSizeList FixedFormSizeList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanSizeVaueList ScanSizeVaueList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PhotoSizeList PhotoSizeList { get; set; }
    }
    /// <summary>
    /// Adds one level more than the other settings: ScanSizeSetting &gt; ScanSizeSelectionItem &gt;
    /// ScanSizeList &gt; ScanSizeSettingDetails &gt; the three lists.
    /// </summary>
    public class ScanSizeList : DataModelsBase<ScanSizeList>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanSizeSettingDetails ScanSizeSettingDetails { get; set; }
    }
    public class ScanSizeSelectionItem : DataModelsBase<ScanSizeSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanSizeList ScanSizeList { get; set; }
    }
    /// <summary>
    /// Value, FixedFormSize, CustomSize and PhotoSize all exist side by side. Nothing here makes
    /// them exclusive: each one that is set is serialized, and the receiver decides which applies.
    /// </summary>
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string FixedFormSize { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanSizeSelectionItem ScanSizeSelectionItem { get; set; }
    }
    public class DirectionList : DataModelsBase<DirectionList>
    {
        public string[] Direction { get; set; }
        public string ArraySize { get; set; }
    }
    public class DirectionSelectionItem : DataModelsBase<DirectionSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.DirectionList DirectionList { get; set; }
    }
    /// <summary>
    /// Value and Protect are strings, and the direction choices come through DirectionSelectionItem
    /// &gt; DirectionList.
    /// </summary>
    public class DirectionSetting : DataModelsBase<DirectionSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.DirectionSelectionItem DirectionSelectionItem { get; set; }
    }
    /// <summary>
    /// The duplex choices are DuplexMode entries in a list named ScanDuplexModeList, reached from
    /// the ScanDuplex setting through ScanDuplexSelectionItem.
    /// </summary>
    public class ScanDuplexModeList : DataModelsBase<ScanDuplexModeList>
    {
        public string[] DuplexMode { get; set; }
        public string ArraySize { get; set; }
    }
    public class ScanDuplexSelectionItem : DataModelsBase<ScanDuplexSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanDuplexModeList ScanDuplexModeList { get; set; }
    }
    public class ScanDuplex : DataModelsBase<ScanDuplex>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanDuplexSelectionItem ScanDuplexSelectionItem { get; set; }
        public string Value { get; set; }
        public string Protect { get; set; }
    }
    /// <summary>
    /// Declares ArraySize before the BindingPosition array; as elsewhere, nothing ties the two
    /// values together.
    /// </summary>
    public class BindingPositionList : DataModelsBase<BindingPositionList>
    {
        public string ArraySize { get; set; }
        public string[] BindingPosition { get; set; }
    }
    public class BindingPositionSelectionItem : DataModelsBase<BindingPositionSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BindingPositionList BindingPositionList { get; set; }
    }
    public class BindingPositionSetting : DataModelsBase<BindingPositionSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BindingPositionSelectionItem BindingPositionSelectionItem { get; set; }
    }
    /// <summary>
    /// PhotoType sits beside Value. The choices come through OriginalTypeSelectionItem, whose path
    /// OriginalTypeList &gt; OriginalTypeSettingDetails holds separate photo-type and original-type
    /// arrays.
    /// </summary>
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting>
    {
        public string Protect { get; set; }
        public string PhotoType { get; set; }
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalTypeSelectionItem OriginalTypeSelectionItem { get; set; }
    }
    /// <summary>
    /// Has Protect and DensityLevel but no Value, while the AppReqExtStartJobNS DensitySetting has
    /// Value and DensityLevel. A copy between the two can carry DensityLevel but not Protect.
    /// </summary>
    public class DensitySetting : DataModelsBase<DensitySetting>
    {
        public string Protect { get; set; }
        public string DensityLevel { get; set; }
    }
    public class Sharpness : DataModelsBase<Sharpness>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// Protect plus SettingDetails. In this namespace SettingDetails also carries an
    /// OriginalsSettingSelectionItem, which the start-job SettingDetails lacks.
    /// </summary>
    public class OriginalsSetting : DataModelsBase<OriginalsSetting> { public string Protect { get; set; } public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SettingDetails SettingDetails { get; set; } }
    public class Despeckle : DataModelsBase<Despeckle>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    public class BlankPageRemoval : DataModelsBase<BlankPageRemoval>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// One EraseAmount for the whole frame; Separate instead gives each edge its own Value and
    /// EraseAmount.
    /// </summary>
    public class EntireFrame : DataModelsBase<EntireFrame>
    {
        public string EraseAmount { get; set; }
    }
    public class Bottom : DataModelsBase<Bottom>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    public class Left : DataModelsBase<Left>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    public class Right : DataModelsBase<Right>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    /// <summary>
    /// Groups Bottom, Left, Right and Top; Top is declared in the later block of this namespace.
    /// The class shares its name with the MessageInstance.Separate method in CommonLibrary, but the
    /// two are unrelated.
    /// </summary>
    public class Separate : DataModelsBase<Separate>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Bottom Bottom { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Left Left { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Right Right { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Top Top { get; set; }
    }
    /// <summary>
    /// EntireFrame and Separate sit beside FrameEraseType. Nothing here makes the two exclusive, so
    /// both are serialized if both are set.
    /// </summary>
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.EntireFrame EntireFrame { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Separate Separate { get; set; }
        public string FrameEraseType { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// EraseWidth is a string, like the EraseAmount values, so no numeric range is enforced here.
    /// </summary>
    public class CenterErase : DataModelsBase<CenterErase>
    {
        public string Value { get; set; }
        public string EraseWidth { get; set; }
    }
    /// <summary>
    /// The array is named OutputMethod, the same as the single OutputMethod string on BookOriginal.
    /// It sits deeper, under BookOriginalSelectionItem, so the names do not collide.
    /// </summary>
    public class BookOriginalList : DataModelsBase<BookOriginalList>
    {
        public string ArraySize { get; set; }
        public string[] OutputMethod { get; set; }
    }
    public class BookOriginalSelectionItem : DataModelsBase<BookOriginalSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BookOriginalList BookOriginalList { get; set; }
    }
    /// <summary>
    /// Bundles the book-original choice with its FrameErase and CenterErase options. The start-job
    /// counterpart has the same erase children but no Protect and no selection item.
    /// </summary>
    public class BookOriginal : DataModelsBase<BookOriginal>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.FrameErase FrameErase { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.CenterErase CenterErase { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BookOriginalSelectionItem BookOriginalSelectionItem { get; set; }
    }
    public class SeparateScan : DataModelsBase<SeparateScan>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    public class DeleteBlankPageSetting : DataModelsBase<DeleteBlankPageSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
    }
    /// <summary>
    /// Root of the scan options for a screen change: Entry plus seventeen setting objects. The
    /// AppReqExtStartJobNS ScanSetting has the same seventeen member names, but there each member
    /// is a different class, mostly with a Value and no choice list.
    /// </summary>
    public class ScanSetting : DataModelsBase<ScanSetting>
    {
        public string Entry { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.FileTypeSetting FileTypeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ResolutionSetting ResolutionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ColorSetting ColorSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanSizeSetting ScanSizeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.DirectionSetting DirectionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanDuplex ScanDuplex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BindingPositionSetting BindingPositionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalTypeSetting OriginalTypeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.DensitySetting DensitySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Sharpness Sharpness { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalsSetting OriginalsSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Despeckle Despeckle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BlankPageRemoval BlankPageRemoval { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BookOriginal BookOriginal { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.SeparateScan SeparateScan { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
    /// <summary>
    /// Type and ID are plain strings, serialized as given.
    /// </summary>
    public class OptionalMessageInfo : DataModelsBase<OptionalMessageInfo>
    {
        public string Type { get; set; }
        public string ID { get; set; }
    }
    public class StartApplicationInformation : DataModelsBase<StartApplicationInformation>
    {
        public string No { get; set; }
    }
    /// <summary>
    /// Request root for a screen change. MessageSender.Send calls XmlSerialize on it and places the
    /// result inside the SOAP Body, and the messageName argument is sent as SOAPAction. Under
    /// XmlSerializer the class name becomes the root element name. MessageInstance.Create can build
    /// it by full name because it has the implicit public parameterless constructor. ScanSetting
    /// uses this namespace's classes; PrintSetting uses the Common.PrintSettingNS ones.
    /// </summary>
    public class AppReqExtChangeScreen : DataModelsBase<AppReqExtChangeScreen>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.SessionNS.Session Session { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.Screen Screen { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.ScanSetting ScanSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
        /// <summary>
        /// URL is a plain string and is not parsed or checked as a URI before sending.
        /// </summary>
        public string URL { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OptionalMessageInfo OptionalMessageInfo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.StartApplicationInformation StartApplicationInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// A Value array with its ArraySize. AppReqExtStartJobNS and DevReqExtCloseScreenNS each
    /// declare their own JimonPatternValueList with the same two members, so the three are distinct
    /// types.
    /// </summary>
    public class JimonPatternValueList : DataModelsBase<JimonPatternValueList>
    {
        public string[] Value { get; set; }
        public string ArraySize { get; set; }
    }
    public class JimonPattern : DataModelsBase<JimonPattern>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonPatternValueList JimonPatternValueList { get; set; }
    }
    public class JimonPatternIndexValueList : DataModelsBase<JimonPatternIndexValueList>
    {
        public string[] Value { get; set; }
        public string ArraySize { get; set; }
    }
    public class JimonPatternIndex : DataModelsBase<JimonPatternIndex>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }
    }
    /// <summary>
    /// Each of these one-member classes holds a single Value string, so under XmlSerializer a
    /// setting is written as an element with a Value child. CopyGuard set to 1 becomes a CopyGuard
    /// element containing Value 1, not a CopyGuard element whose text is 1.
    /// </summary>
    public class CopyGuard : DataModelsBase<CopyGuard>
    {
        public string Value { get; set; }
    }
    public class JimonAngle : DataModelsBase<JimonAngle>
    {
        public string Value { get; set; }
    }
    public class JimonBackground : DataModelsBase<JimonBackground>
    {
        public string Value { get; set; }
    }
    public class JimonColor : DataModelsBase<JimonColor>
    {
        public string Value { get; set; }
    }
    public class JimonComposition : DataModelsBase<JimonComposition>
    {
        public string Value { get; set; }
    }
    public class JimonContrast : DataModelsBase<JimonContrast>
    {
        public string Value { get; set; }
    }
    public class JimonDateKind : DataModelsBase<JimonDateKind>
    {
        public string Value { get; set; }
    }
    public class JimonDensity : DataModelsBase<JimonDensity>
    {
        public string Value { get; set; }
    }
    public class JimonEffect : DataModelsBase<JimonEffect>
    {
        public string Value { get; set; }
    }
    public class JimonLangcode : DataModelsBase<JimonLangcode>
    {
        public string Value { get; set; }
    }
    public class JimonNumberForm : DataModelsBase<JimonNumberForm>
    {
        public string Value { get; set; }
    }
    public class JimonOn : DataModelsBase<JimonOn>
    {
        public string Value { get; set; }
    }
    public class JimonStartNumber : DataModelsBase<JimonStartNumber>
    {
        public string Value { get; set; }
    }
    public class JimonStyle : DataModelsBase<JimonStyle>
    {
        public string Value { get; set; }
    }
    public class JimonTimeKind : DataModelsBase<JimonTimeKind>
    {
        public string Value { get; set; }
    }
    public class PasswordCopy : DataModelsBase<PasswordCopy>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Holds a Password string where its neighbours hold Value, so the child element of
    /// PasswordCopyKey is named Password.
    /// </summary>
    public class PasswordCopyKey : DataModelsBase<PasswordCopyKey>
    {
        public string Password { get; set; }
    }
    /// <summary>
    /// Groups nineteen settings, from JimonPattern and its index list to PasswordCopy and
    /// PasswordCopyKey. The AppReqExtStartJobNS Jimon has the same nineteen member names over its
    /// own classes.
    /// </summary>
    public class Jimon : DataModelsBase<Jimon>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonPattern JimonPattern { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonPatternIndex JimonPatternIndex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.CopyGuard CopyGuard { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonAngle JimonAngle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonBackground JimonBackground { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonColor JimonColor { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonComposition JimonComposition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonContrast JimonContrast { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonDateKind JimonDateKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonDensity JimonDensity { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonEffect JimonEffect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonLangcode JimonLangcode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonNumberForm JimonNumberForm { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonOn JimonOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonStartNumber JimonStartNumber { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonStyle JimonStyle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.JimonTimeKind JimonTimeKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PasswordCopy PasswordCopy { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PasswordCopyKey PasswordCopyKey { get; set; }
    }
    public class Color : DataModelsBase<Color>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Has Protect as well as Value, unlike the single-value classes around it. The start-job
    /// Copies has Value only, so Protect is not carried over when copying across.
    /// </summary>
    public class Copies : DataModelsBase<Copies>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    public class DateColor : DataModelsBase<DateColor>
    {
        public string Value { get; set; }
    }
    public class DateKind : DataModelsBase<DateKind>
    {
        public string Value { get; set; }
    }
    public class DateOnlyFirstPage : DataModelsBase<DateOnlyFirstPage>
    {
        public string Value { get; set; }
    }
    public class DatePosition : DataModelsBase<DatePosition>
    {
        public string Value { get; set; }
    }
    public class DateStampOn : DataModelsBase<DateStampOn>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Groups six date settings, each a one-Value class. The AppReqExtStartJobNS DateStamp has the
    /// same six names, declared in a different order.
    /// </summary>
    public class DateStamp : DataModelsBase<DateStamp>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.DateColor DateColor { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.DateKind DateKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.DatePosition DatePosition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.DateStampOn DateStampOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.TimeKind TimeKind { get; set; }
    }
    public class Duplex : DataModelsBase<Duplex>
    {
        public string Value { get; set; }
    }
    public class MediaSource : DataModelsBase<MediaSource>
    {
        public string Value { get; set; }
    }
    public class OutputStyle : DataModelsBase<OutputStyle>
    {
        public string Value { get; set; }
    }
    public class OutTray : DataModelsBase<OutTray>
    {
        public string Value { get; set; }
    }
    public class PageColor : DataModelsBase<PageColor>
    {
        public string Value { get; set; }
    }
    public class PagePosition : DataModelsBase<PagePosition>
    {
        public string Value { get; set; }
    }
    public class PageStampCover : DataModelsBase<PageStampCover>
    {
        public string Value { get; set; }
    }
    public class PageStampOn : DataModelsBase<PageStampOn>
    {
        public string Value { get; set; }
    }
    public class PageType : DataModelsBase<PageType>
    {
        public string Value { get; set; }
    }
    public class StartChapterNo : DataModelsBase<StartChapterNo>
    {
        public string Value { get; set; }
    }
    public class StartPageNo : DataModelsBase<StartPageNo>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Seven page-stamp settings, each wrapped in its own Value class. The same seven names appear
    /// as separate types in AppReqExtStartJobNS and DevReqExtCloseScreenNS.
    /// </summary>
    public class PageStamp : DataModelsBase<PageStamp>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PageColor PageColor { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PagePosition PagePosition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PageStampCover PageStampCover { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PageStampOn PageStampOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PageType PageType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.StartChapterNo StartChapterNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.StartPageNo StartPageNo { get; set; }
    }
    public class PaperfoldMode : DataModelsBase<PaperfoldMode>
    {
        public string Value { get; set; }
    }
    public class PaperfoldValue : DataModelsBase<PaperfoldValue>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Mode and value are two one-Value wrappers rather than two strings, so each becomes a nested
    /// element with its own Value child.
    /// </summary>
    public class Paperfold : DataModelsBase<Paperfold>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PaperfoldMode PaperfoldMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PaperfoldValue PaperfoldValue { get; set; }
    }
    public class Punch : DataModelsBase<Punch>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Print options used by AppReqExtChangeScreen. AppReqExtStartJob uses its own
    /// AppReqExtStartJobNS PrintSetting with the same fourteen member names, so a value built for
    /// one has to be copied member by member to be sent with the other.
    /// </summary>
    public class PrintSetting : DataModelsBase<PrintSetting>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Jimon Jimon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Assortment Assortment { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Bind Bind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Color Color { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Copies Copies { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.DateStamp DateStamp { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Duplex Duplex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.MediaSource MediaSource { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.OutputStyle OutputStyle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.OutTray OutTray { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.PageStamp PageStamp { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Paperfold Paperfold { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Punch Punch { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS.Staple Staple { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtChangeScreenNS
{
    /// <summary>
    /// Answer to a screen change. MessageSender.Send fills it through XmlDeserialize from a
    /// namespace-free copy of the answer element before it checks Result/ResultInfo, so Result is
    /// set on success and on a NACK alike. On a SOAP Fault the instance passed by ref keeps its
    /// previous value.
    /// </summary>
    public class AppResExtChangeScreen : DataModelsBase<AppResExtChangeScreen>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtCloseApplicationNS
{
    /// <summary>
    /// Has the same two members as the screen-change registration but is a separate type, so one
    /// object cannot be reused for both requests.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string No { get; set; }
        public string ID { get; set; }
    }
    /// <summary>
    /// Close request holding only the version, the session and the registration. Passing a null
    /// request to MessageSender.Send throws SDKLibraryArgumentNullException before any connection
    /// is opened.
    /// </summary>
    public class AppReqExtCloseApplication : DataModelsBase<AppReqExtCloseApplication>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.SessionNS.Session Session { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtCloseApplicationNS.ApplicationRegistration ApplicationRegistration { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtCloseApplicationNS
{
    /// <summary>
    /// Holds only Result. With ResultInfo 1, Send returns TotalStatus 1; with any other text, such
    /// as 2, it returns TotalStatus 2 and copies the Result children into the StatusErrorInfo.
    /// </summary>
    public class AppResExtCloseApplication : DataModelsBase<AppResExtCloseApplication>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// Holds only No, unlike the other registrations in this file, which also carry ID.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string No { get; set; }
    }
    /// <summary>
    /// Item is a free string sent beside the registration, and nothing here checks it.
    /// </summary>
    public class AppReqExtConfirm : DataModelsBase<AppReqExtConfirm>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.SessionNS.Session Session { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtConfirmNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtConfirmNS
{
    /// <summary>
    /// Returns Item as well as Result. Because Send deserializes before its NACK check, Item is
    /// read even when the returned status has TotalStatus 2.
    /// </summary>
    public class AppResExtConfirm : DataModelsBase<AppResExtConfirm>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS
{
    /// <summary>
    /// Declares ID before No, the reverse of the screen-change registration; otherwise the members
    /// are the same.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string ID { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// StartKeyState and JobType are strings, and nothing here checks or converts them.
    /// </summary>
    public class AppReqExtSetJobReceiptState : DataModelsBase<AppReqExtSetJobReceiptState>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.SessionNS.Session Session { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtSetJobReceiptStateNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string StartKeyState { get; set; }
        public string JobType { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtSetJobReceiptStateNS
{
    /// <summary>
    /// Result only, read by Send in the same way as the other answers.
    /// </summary>
    public class AppResExtSetJobReceiptState : DataModelsBase<AppResExtSetJobReceiptState>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// The start-job registration, ID then No, a separate type from the other three registrations.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string ID { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// User ID and Name, both plain strings.
    /// </summary>
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// Value and SeparationNumber only; the screen-change PageSetting also has Protect.
    /// </summary>
    public class PageSetting : DataModelsBase<PageSetting>
    {
        public string Value { get; set; }
        public string SeparationNumber { get; set; }
    }
    /// <summary>
    /// A single Value; the screen-change version adds Protect and a list of levels through
    /// EncryptionLevelSelectionItem.
    /// </summary>
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting>
    {
        public string Value { get; set; }
    }
    public class PrintingAllowedLevelSetting : DataModelsBase<PrintingAllowedLevelSetting>
    {
        public string Value { get; set; }
    }
    public class EncryptionTarget : DataModelsBase<EncryptionTarget>
    {
        public string Value { get; set; }
    }
    public class Extraction : DataModelsBase<Extraction>
    {
        public string Value { get; set; }
    }
    public class ChangePermissionLevelSetting : DataModelsBase<ChangePermissionLevelSetting>
    {
        public string Value { get; set; }
    }
    public class Password : DataModelsBase<Password>
    {
        public string EncryptedPassword { get; set; }
        public string DocumentPermissionPassword { get; set; }
    }
    /// <summary>
    /// The only class in this namespace, as declared in this file, that keeps Protect; the other
    /// start-job settings carry Value and their own fields.
    /// </summary>
    public class EncryptionType : DataModelsBase<EncryptionType>
    {
        public string Protect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Password Password { get; set; }
    }
    /// <summary>
    /// Has the same children as the screen-change PdfEncryption, but each is this namespace's
    /// Value-style class, and PdfEncryption itself has no Protect.
    /// </summary>
    public class PdfEncryption : DataModelsBase<PdfEncryption>
    {
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.EncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.EncryptionTarget EncryptionTarget { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Extraction Extraction { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.EncryptionType EncryptionType { get; set; }
    }
    /// <summary>
    /// Value and Type only; the signature list of the screen-change version has no counterpart
    /// here.
    /// </summary>
    public class Signature : DataModelsBase<Signature>
    {
        public string Value { get; set; }
        public string Type { get; set; }
    }
    public class OutlinePdf : DataModelsBase<OutlinePdf>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Value and ViewMode are kept as two strings, with no list of view modes.
    /// </summary>
    public class PdfViewModeSetting : DataModelsBase<PdfViewModeSetting>
    {
        public string Value { get; set; }
        public string ViewMode { get; set; }
    }
    public class PdfWebOptimization : DataModelsBase<PdfWebOptimization>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Value, LanguageSelection, AdjustRotation and DocumentNameAutoExtraction as strings, without
    /// the Protect and selection list of the screen-change class.
    /// </summary>
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
    }
    /// <summary>
    /// The five document properties as free text, with no Protect.
    /// </summary>
    public class PDFDocumentProperties : DataModelsBase<PDFDocumentProperties>
    {
        public string FileNameSetToTitle { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public string SubTitle { get; set; }
        public string Keyword { get; set; }
    }
    /// <summary>
    /// The chosen OCR options as four strings, with no OcrSelectionItem level.
    /// </summary>
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
    }
    /// <summary>
    /// The start-job file type: Value plus the option children, with no list of choices.
    /// </summary>
    public class FileTypeSetting : DataModelsBase<FileTypeSetting>
    {
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PageSetting PageSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PdfEncryption PdfEncryption { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Signature Signature { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.OutlinePdf OutlinePdf { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PdfViewModeSetting PdfViewModeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PdfWebOptimization PdfWebOptimization { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.SearchablePDF SearchablePDF { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PDFDocumentProperties PDFDocumentProperties { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.OcrSetting OcrSetting { get; set; }
    }
    /// <summary>
    /// ResolutionSetting and ColorSetting below each hold one Value string, with no choice list or
    /// Protect.
    /// </summary>
    public class ResolutionSetting : DataModelsBase<ResolutionSetting>
    {
        public string Value { get; set; }
    }
    public class ColorSetting : DataModelsBase<ColorSetting>
    {
        public string Value { get; set; }
    }
    public class CustomSize : DataModelsBase<CustomSize>
    {
        public string X { get; set; }
        public string Y { get; set; }
    }
    /// <summary>
    /// Keeps the four size alternatives of the screen-change version, without Protect or the size
    /// lists.
    /// </summary>
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string FixedFormSize { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
    }
    public class DirectionSetting : DataModelsBase<DirectionSetting>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// ScanDuplex here is a single Value, while the screen-change ScanDuplex also holds its mode
    /// list.
    /// </summary>
    public class ScanDuplex : DataModelsBase<ScanDuplex>
    {
        public string Value { get; set; }
    }
    public class BindingPositionSetting : DataModelsBase<BindingPositionSetting>
    {
        public string Value { get; set; }
    }
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting>
    {
        public string Value { get; set; }
        public string PhotoType { get; set; }
    }
    /// <summary>
    /// BackgroundRemovalType is declared in the later block of this namespace and holds a single
    /// Value.
    /// </summary>
    public class BackgroundRemovalSetting : DataModelsBase<BackgroundRemovalSetting>
    {
        public string Value { get; set; }
        public string RemovalLevel { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
    /// <summary>
    /// Value and DensityLevel; the screen-change DensitySetting has Protect instead of Value.
    /// </summary>
    public class DensitySetting : DataModelsBase<DensitySetting>
    {
        public string Value { get; set; }
        public string DensityLevel { get; set; }
    }
    public class Sharpness : DataModelsBase<Sharpness>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Four strings. The screen-change SettingDetails adds OriginalsSettingSelectionItem, whose
    /// list reuses the name MixedOriginal for an array.
    /// </summary>
    public class SettingDetails : DataModelsBase<SettingDetails>
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }
    }
    public class OriginalsSetting : DataModelsBase<OriginalsSetting>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.SettingDetails SettingDetails { get; set; }
    }
    public class Despeckle : DataModelsBase<Despeckle>
    {
        public string Value { get; set; }
    }
    public class BlankPageRemoval : DataModelsBase<BlankPageRemoval>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// EraseWidth is a string beside Value, as in the screen-change CenterErase.
    /// </summary>
    public class CenterErase : DataModelsBase<CenterErase>
    {
        public string Value { get; set; }
        public string EraseWidth { get; set; }
    }
    /// <summary>
    /// FrameErase refers to this namespace's class in the later block, which has EntireFrame and
    /// per-edge Separate children.
    /// </summary>
    public class BookOriginal : DataModelsBase<BookOriginal>
    {
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.CenterErase CenterErase { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.FrameErase FrameErase { get; set; }
    }
    public class SeparateScan : DataModelsBase<SeparateScan>
    {
        public string Value { get; set; }
    }
    public class DeleteBlankPageSetting : DataModelsBase<DeleteBlankPageSetting>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Start-job scan options: Entry and seventeen settings, all typed from this namespace.
    /// </summary>
    public class ScanSetting : DataModelsBase<ScanSetting>
    {
        public string Entry { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.FileTypeSetting FileTypeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ResolutionSetting ResolutionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ColorSetting ColorSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ScanSizeSetting ScanSizeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DirectionSetting DirectionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ScanDuplex ScanDuplex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.BindingPositionSetting BindingPositionSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.OriginalTypeSetting OriginalTypeSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DensitySetting DensitySetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Sharpness Sharpness { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.OriginalsSetting OriginalsSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Despeckle Despeckle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.BlankPageRemoval BlankPageRemoval { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.BookOriginal BookOriginal { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.SeparateScan SeparateScan { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
    /// <summary>
    /// JobTicket has only ID and is reached from the request through ControlFileSetting.
    /// </summary>
    public class JobTicket : DataModelsBase<JobTicket>
    {
        public string ID { get; set; }
    }
    /// <summary>
    /// Each member type is declared in this namespace, Assortment, Bind and Staple included, so
    /// this PrintSetting shares no types with Common.PrintSettingNS.
    /// </summary>
    public class PrintSetting : DataModelsBase<PrintSetting>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Jimon Jimon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Assortment Assortment { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Bind Bind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Color Color { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Copies Copies { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DateStamp DateStamp { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Duplex Duplex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.MediaSource MediaSource { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.OutputStyle OutputStyle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.OutTray OutTray { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PageStamp PageStamp { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Paperfold Paperfold { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Punch Punch { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Staple Staple { get; set; }
    }
    /// <summary>
    /// The same nineteen Jimon members as in Common.PrintSettingNS, each typed from this namespace.
    /// </summary>
    public class Jimon : DataModelsBase<Jimon>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonPattern JimonPattern { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonPatternIndex JimonPatternIndex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.CopyGuard CopyGuard { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonAngle JimonAngle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonBackground JimonBackground { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonColor JimonColor { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonComposition JimonComposition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonContrast JimonContrast { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonDateKind JimonDateKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonDensity JimonDensity { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonEffect JimonEffect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonLangcode JimonLangcode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonNumberForm JimonNumberForm { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonOn JimonOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonStartNumber JimonStartNumber { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonStyle JimonStyle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonTimeKind JimonTimeKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PasswordCopy PasswordCopy { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PasswordCopyKey PasswordCopyKey { get; set; }
    }
    public class JimonPattern : DataModelsBase<JimonPattern>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonPatternValueList JimonPatternValueList { get; set; }
    }
    public class JimonPatternIndex : DataModelsBase<JimonPatternIndex>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }
    }
    /// <summary>
    /// The same six members as the Common DateStamp, declared in a different order.
    /// </summary>
    public class DateStamp : DataModelsBase<DateStamp>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DateStampOn DateStampOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DateKind DateKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.TimeKind TimeKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DatePosition DatePosition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.DateColor DateColor { get; set; }
    }
    public class PageStamp : DataModelsBase<PageStamp>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PageColor PageColor { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PagePosition PagePosition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PageStampCover PageStampCover { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PageStampOn PageStampOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PageType PageType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.StartChapterNo StartChapterNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.StartPageNo StartPageNo { get; set; }
    }
    public class Paperfold : DataModelsBase<Paperfold>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PaperfoldMode PaperfoldMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PaperfoldValue PaperfoldValue { get; set; }
    }
    /// <summary>
    /// This namespace's own Value array and ArraySize pair; nothing derives ArraySize from the
    /// array.
    /// </summary>
    public class JimonPatternValueList : DataModelsBase<JimonPatternValueList>
    {
        public string[] Value { get; set; }
        public string ArraySize { get; set; }
    }
    public class JimonPatternIndexValueList : DataModelsBase<JimonPatternIndexValueList>
    {
        public string[] Value { get; set; }
        public string ArraySize { get; set; }
    }
    /// <summary>
    /// From here on, each print setting gets a one-Value wrapper of its own, a separate type from
    /// its Common.PrintSettingNS namesake.
    /// </summary>
    public class Assortment : DataModelsBase<Assortment>
    {
        public string Value { get; set; }
    }
    public class Bind : DataModelsBase<Bind>
    {
        public string Value { get; set; }
    }
    public class Color : DataModelsBase<Color>
    {
        public string Value { get; set; }
    }
    public class Copies : DataModelsBase<Copies>
    {
        public string Value { get; set; }
    }
    public class CopyGuard : DataModelsBase<CopyGuard>
    {
        public string Value { get; set; }
    }
    public class DateColor : DataModelsBase<DateColor>
    {
        public string Value { get; set; }
    }
    public class DateKind : DataModelsBase<DateKind>
    {
        public string Value { get; set; }
    }
    public class DateOnlyFirstPage : DataModelsBase<DateOnlyFirstPage>
    {
        public string Value { get; set; }
    }
    public class DatePosition : DataModelsBase<DatePosition>
    {
        public string Value { get; set; }
    }
    public class DateStampOn : DataModelsBase<DateStampOn>
    {
        public string Value { get; set; }
    }
    public class Duplex : DataModelsBase<Duplex>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Staple is declared here, so PrintSetting.Staple resolves within this namespace.
    /// </summary>
    public class Staple : DataModelsBase<Staple>
    {
        public string Value { get; set; }
    }
    public class StartChapterNo : DataModelsBase<StartChapterNo>
    {
        public string Value { get; set; }
    }
    public class StartPageNo : DataModelsBase<StartPageNo>
    {
        public string Value { get; set; }
    }
    public class TimeKind : DataModelsBase<TimeKind>
    {
        public string Value { get; set; }
    }
    public class MediaSource : DataModelsBase<MediaSource>
    {
        public string Value { get; set; }
    }
    public class OutputStyle : DataModelsBase<OutputStyle>
    {
        public string Value { get; set; }
    }
    public class OutTray : DataModelsBase<OutTray>
    {
        public string Value { get; set; }
    }
    public class Punch : DataModelsBase<Punch>
    {
        public string Value { get; set; }
    }
    public class PageColor : DataModelsBase<PageColor>
    {
        public string Value { get; set; }
    }
    public class PagePosition : DataModelsBase<PagePosition>
    {
        public string Value { get; set; }
    }
    public class PageStampCover : DataModelsBase<PageStampCover>
    {
        public string Value { get; set; }
    }
    public class PageStampOn : DataModelsBase<PageStampOn>
    {
        public string Value { get; set; }
    }
    public class PageType : DataModelsBase<PageType>
    {
        public string Value { get; set; }
    }
    public class PaperfoldMode : DataModelsBase<PaperfoldMode>
    {
        public string Value { get; set; }
    }
    public class PaperfoldValue : DataModelsBase<PaperfoldValue>
    {
        public string Value { get; set; }
    }
    public class JimonAngle : DataModelsBase<JimonAngle>
    {
        public string Value { get; set; }
    }
    public class JimonBackground : DataModelsBase<JimonBackground>
    {
        public string Value { get; set; }
    }
    public class JimonColor : DataModelsBase<JimonColor>
    {
        public string Value { get; set; }
    }
    public class JimonComposition : DataModelsBase<JimonComposition>
    {
        public string Value { get; set; }
    }
    public class JimonContrast : DataModelsBase<JimonContrast>
    {
        public string Value { get; set; }
    }
    public class JimonDateKind : DataModelsBase<JimonDateKind>
    {
        public string Value { get; set; }
    }
    public class JimonDensity : DataModelsBase<JimonDensity>
    {
        public string Value { get; set; }
    }
    public class JimonEffect : DataModelsBase<JimonEffect>
    {
        public string Value { get; set; }
    }
    public class JimonLangcode : DataModelsBase<JimonLangcode>
    {
        public string Value { get; set; }
    }
    public class JimonNumberForm : DataModelsBase<JimonNumberForm>
    {
        public string Value { get; set; }
    }
    public class JimonOn : DataModelsBase<JimonOn>
    {
        public string Value { get; set; }
    }
    public class JimonStartNumber : DataModelsBase<JimonStartNumber>
    {
        public string Value { get; set; }
    }
    public class JimonStyle : DataModelsBase<JimonStyle>
    {
        public string Value { get; set; }
    }
    public class JimonTimeKind : DataModelsBase<JimonTimeKind>
    {
        public string Value { get; set; }
    }
    public class PasswordCopy : DataModelsBase<PasswordCopy>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Holds Password, like the Common PasswordCopyKey.
    /// </summary>
    public class PasswordCopyKey : DataModelsBase<PasswordCopyKey>
    {
        public string Password { get; set; }
    }
    /// <summary>
    /// A CategoryNode string, plus a JobTicket from this namespace and a CustomValue from
    /// Common.CustomValueNS.
    /// </summary>
    public class ControlFileSetting : DataModelsBase<ControlFileSetting>
    {
        public string CategoryNode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.JobTicket JobTicket { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.CustomValueNS.CustomValue CustomValue { get; set; }
    }
    /// <summary>
    /// Start-job request root. PrintSetting and ScanSetting both exist; nothing here makes them
    /// exclusive, so both are serialized when both are set. StartJobType and Preview are plain
    /// strings, and Send throws SDKLibraryArgumentNullException for a null request.
    /// </summary>
    public class AppReqExtStartJob : DataModelsBase<AppReqExtStartJob>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.SessionNS.Session Session { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.User User { get; set; }
        public string StartJobType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.PrintSetting PrintSetting { get; set; }
        public string Preview { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ScanSetting ScanSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.ControlFileSetting ControlFileSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ImageTransferProtocolSetting { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.BoxSettingNS.BoxSetting BoxSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.CustomValueNS
{
    /// <summary>
    /// ID is declared as String, the same type as string.
    /// </summary>
    public class CustomValue : DataModelsBase<CustomValue>
    {
        public String ID { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Enable, Key and Iv are plain strings. Nothing here checks their length or format, and they
    /// travel as element text in the request body.
    /// </summary>
    public class Encription : DataModelsBase<Encription>
    {
        public string Enable { get; set; }
        public string Key { get; set; }
        public string Iv { get; set; }
    }
    public class Security : DataModelsBase<Security>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.Encription Encription { get; set; }
    }
    public class ImageTransfer : DataModelsBase<ImageTransfer>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.Security Security { get; set; }
    }
    /// <summary>
    /// PortNo, Anonymous, Proxy and Passive are strings, so a port such as 2121 is sent as text
    /// with no range check; Password is plain element text as well.
    /// </summary>
    public class FtpConfiguration : DataModelsBase<FtpConfiguration>
    {
        public string Address { get; set; }
        public string PortNo { get; set; }
        public string Folder { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Anonymous { get; set; }
        public string Proxy { get; set; }
        public string Passive { get; set; }
    }
    public class WebDavSslSetting : DataModelsBase<WebDavSslSetting>
    {
        public string Enable { get; set; }
    }
    /// <summary>
    /// Has no Anonymous or Passive, and holds its SSL switch in a nested WebDavSslSetting whose
    /// Enable is a string.
    /// </summary>
    public class WebDavConfiguration : DataModelsBase<WebDavConfiguration>
    {
        public string Address { get; set; }
        public string PortNo { get; set; }
        public string Folder { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Proxy { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.WebDavSslSetting WebDavSslSetting { get; set; }
    }
    /// <summary>
    /// Type sits next to both the FTP and the WebDAV configuration. Both objects are serialized if
    /// both are set, and nothing here picks one from Type.
    /// </summary>
    public class ImageTransferProtocolSetting : DataModelsBase<ImageTransferProtocolSetting>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.ImageTransfer ImageTransfer { get; set; }
        public string Type { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.FtpConfiguration FtpConfiguration { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ImageTransferProtocolSettingNS.WebDavConfiguration WebDavConfiguration { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppResExtStartJobNS
{
    /// <summary>
    /// Result only; on a NACK, Send still fills it before returning the failed status.
    /// </summary>
    public class AppResExtStartJob : DataModelsBase<AppResExtStartJob>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.ResultStatusNS
{
    /// <summary>
    /// Code and Description line up by name with the code and description parameters of
    /// SDKLibraryNackException, whose message is built from them.
    /// </summary>
    public class ErrorInfo : DataModelsBase<ErrorInfo>
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
    /// <summary>
    /// DriverJobID is a string, the type RawPrintSender.NewDriverJobID returns. ResultStatusInfo is
    /// a separate string, and ErrorInfo stays null unless set.
    /// </summary>
    public class ResultStatus : DataModelsBase<ResultStatus>
    {
        public string ResultStatusInfo { get; set; }
        public string DriverJobID { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.ResultStatusNS.ErrorInfo ErrorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// DriverJobID is serialized. PrintStream is typed MemoryStream, the type
    /// RawPrintSender.CreatePrintData returns.
    /// </summary>
    public class PrintData : DataModelsBase<PrintData>
    {
        public string DriverJobID { get; set; }
        /// <summary>
        /// XmlIgnore keeps the stream out of XmlSerializer output, so only DriverJobID appears in
        /// the XML and the stream has to be passed on separately.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.MemoryStream PrintStream { get; set; }
    }
    /// <summary>
    /// PJLStream is typed Stream rather than MemoryStream, so it can hold the MemoryStream from
    /// RawPrintSender.CreatePJLStream or any other stream.
    /// </summary>
    public class PJLData : DataModelsBase<PJLData>
    {
        public string DriverJobID { get; set; }
        /// <summary>
        /// Also left out of the XML by XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.IO.Stream PJLStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// This namespace declares its own Jimon, page-stamp, paper-fold, media-source, output-style
    /// and tray wrappers, separate from the Common and start-job types of the same names.
    /// </summary>
    public class JimonOn : DataModelsBase<JimonOn>
    {
        public string Value { get; set; }
    }
    public class JimonPattern : DataModelsBase<JimonPattern>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.JimonPatternValueList JimonPatternValueList { get; set; }
    }
    public class JimonPatternValueList : DataModelsBase<JimonPatternValueList>
    {
        public string[] Value { get; set; }
        public string ArraySize { get; set; }
    }
    public class JimonPatternIndex : DataModelsBase<JimonPatternIndex>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.JimonPatternIndexValueList JimonPatternIndexValueList { get; set; }
    }
    public class JimonPatternIndexValueList : DataModelsBase<JimonPatternIndexValueList>
    {
        public string[] Value { get; set; }
        public string ArraySize { get; set; }
    }
    public class JimonDateKind : DataModelsBase<JimonDateKind>
    {
        public string Value { get; set; }
    }
    public class JimonTimeKind : DataModelsBase<JimonTimeKind>
    {
        public string Value { get; set; }
    }
    public class JimonEffect : DataModelsBase<JimonEffect>
    {
        public string Value { get; set; }
    }
    public class JimonNumberForm : DataModelsBase<JimonNumberForm>
    {
        public string Value { get; set; }
    }
    public class JimonStartNumber : DataModelsBase<JimonStartNumber>
    {
        public string Value { get; set; }
    }
    public class JimonStyle : DataModelsBase<JimonStyle>
    {
        public string Value { get; set; }
    }
    public class JimonDensity : DataModelsBase<JimonDensity>
    {
        public string Value { get; set; }
    }
    public class JimonContrast : DataModelsBase<JimonContrast>
    {
        public string Value { get; set; }
    }
    public class JimonLangcode : DataModelsBase<JimonLangcode>
    {
        public string Value { get; set; }
    }
    public class PasswordCopy : DataModelsBase<PasswordCopy>
    {
        public string Value { get; set; }
    }
    public class PasswordCopyKey : DataModelsBase<PasswordCopyKey>
    {
        public string Password { get; set; }
    }
    public class MediaSource : DataModelsBase<MediaSource>
    {
        public string Value { get; set; }
    }
    public class OutputStyle : DataModelsBase<OutputStyle>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Seven stamp settings typed from this namespace, with the same member names as the Common
    /// PageStamp.
    /// </summary>
    public class PageStamp : DataModelsBase<PageStamp>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PageColor PageColor { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PagePosition PagePosition { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PageStampCover PageStampCover { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PageStampOn PageStampOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PageType PageType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.StartChapterNo StartChapterNo { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.StartPageNo StartPageNo { get; set; }
    }
    public class PageColor : DataModelsBase<PageColor>
    {
        public string Value { get; set; }
    }
    public class PagePosition : DataModelsBase<PagePosition>
    {
        public string Value { get; set; }
    }
    public class PageStampCover : DataModelsBase<PageStampCover>
    {
        public string Value { get; set; }
    }
    public class PageStampOn : DataModelsBase<PageStampOn>
    {
        public string Value { get; set; }
    }
    public class PageType : DataModelsBase<PageType>
    {
        public string Value { get; set; }
    }
    public class StartChapterNo : DataModelsBase<StartChapterNo>
    {
        public string Value { get; set; }
    }
    public class StartPageNo : DataModelsBase<StartPageNo>
    {
        public string Value { get; set; }
    }
    public class Paperfold : DataModelsBase<Paperfold>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PaperfoldMode PaperfoldMode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.PaperfoldValue PaperfoldValue { get; set; }
    }
    public class PaperfoldMode : DataModelsBase<PaperfoldMode>
    {
        public string Value { get; set; }
    }
    public class PaperfoldValue : DataModelsBase<PaperfoldValue>
    {
        public string Value { get; set; }
    }
    public class OutTray : DataModelsBase<OutTray>
    {
        public string Value { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// Reopens the start-job namespace. The classes below join those declared above, and earlier
    /// references such as BookOriginal.FrameErase resolve to them.
    /// </summary>
    public class BackgroundRemovalType : DataModelsBase<BackgroundRemovalType>
    {
        public string Value { get; set; }
    }
    /// <summary>
    /// Value and FrameEraseType with EntireFrame and Separate, the same shape as the screen-change
    /// FrameErase.
    /// </summary>
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.EntireFrame EntireFrame { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Separate Separate { get; set; }
    }
    public class EntireFrame : DataModelsBase<EntireFrame>
    {
        public string EraseAmount { get; set; }
    }
    /// <summary>
    /// Top is declared first here, while the screen-change Separate starts with Bottom; each edge
    /// class holds Value and EraseAmount.
    /// </summary>
    public class Separate : DataModelsBase<Separate>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Top Top { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Bottom Bottom { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Left Left { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtStartJobNS.Right Right { get; set; }
    }
    public class Top : DataModelsBase<Top>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    public class Bottom : DataModelsBase<Bottom>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    public class Left : DataModelsBase<Left>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    public class Right : DataModelsBase<Right>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ResultNS
{
    /// <summary>
    /// Combination1 and Combination2 match the two optional values of the long
    /// SDKLibraryNackException constructor, which the short constructor leaves null.
    /// </summary>
    public class InvalidCombination : DataModelsBase<InvalidCombination>
    {
        public string Combination1 { get; set; }
        public string Combination2 { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// Has no members, so under XmlSerializer it serializes as an empty element.
    /// </summary>
    public class AssortmentSelectionItem : DataModelsBase<AssortmentSelectionItem>
    {
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Reopens the screen-change namespace; this EncryptionLevelSetting is the type that
    /// PdfEncryption above refers to.
    /// </summary>
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.EncryptionLevelSelectionItem EncryptionLevelSelectionItem { get; set; }
    }
    /// <summary>
    /// Follows the same three-level chain: EncryptionLevelSetting &gt; EncryptionLevelSelectionItem
    /// &gt; EncryptionLevelList.
    /// </summary>
    public class EncryptionLevelSelectionItem : DataModelsBase<EncryptionLevelSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.EncryptionLevelList EncryptionLevelList { get; set; }
    }
    public class EncryptionLevelList : DataModelsBase<EncryptionLevelList>
    {
        public string ArraySize { get; set; }
        public string[] EncryptionLevel { get; set; }
    }
    /// <summary>
    /// OcrList adds a level between OcrSelectionItem and the output-method and language lists held
    /// in OcrSettingDetails.
    /// </summary>
    public class OcrList : DataModelsBase<OcrList>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OcrSettingDetails OcrSettingDetails { get; set; }
    }
    public class OcrSettingDetails : DataModelsBase<OcrSettingDetails>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OutputMethodList OutputMethodList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.LanguageSelectionList LanguageSelectionList { get; set; }
    }
    public class OutputMethodList : DataModelsBase<OutputMethodList>
    {
        public string ArraySize { get; set; }
        public string[] OutputMethod { get; set; }
    }
    /// <summary>
    /// The array is named LanguageSelection, as in SearchablePDFList, but it has no XmlElement
    /// attribute, so under XmlSerializer it is wrapped in a LanguageSelection element.
    /// </summary>
    public class LanguageSelectionList : DataModelsBase<LanguageSelectionList>
    {
        public string ArraySize { get; set; }
        public string[] LanguageSelection { get; set; }
    }
    public class OriginalTypeSelectionItem : DataModelsBase<OriginalTypeSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalTypeList OriginalTypeList { get; set; }
    }
    public class OriginalTypeList : DataModelsBase<OriginalTypeList>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalTypeSettingDetails OriginalTypeSettingDetails { get; set; }
    }
    /// <summary>
    /// Holds the photo-type and original-type lists side by side, each with its own ArraySize.
    /// </summary>
    public class OriginalTypeSettingDetails : DataModelsBase<OriginalTypeSettingDetails>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.PhotoTypeList PhotoTypeList { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalTypeValueList OriginalTypeValueList { get; set; }
    }
    public class PhotoTypeList : DataModelsBase<PhotoTypeList>
    {
        public string[] PhotoType { get; set; }
        public string ArraySize { get; set; }
    }
    public class OriginalTypeValueList : DataModelsBase<OriginalTypeValueList>
    {
        public string ArraySize { get; set; }
        public string[] OriginalType { get; set; }
    }
    /// <summary>
    /// The four strings of the start-job SettingDetails plus an OriginalsSettingSelectionItem.
    /// </summary>
    public class SettingDetails : DataModelsBase<SettingDetails>
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalsSettingSelectionItem OriginalsSettingSelectionItem { get; set; }
    }
    public class OriginalsSettingSelectionItem : DataModelsBase<OriginalsSettingSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.OriginalsSettingList OriginalsSettingList { get; set; }
    }
    /// <summary>
    /// The array is named MixedOriginal, the same name as the string on SettingDetails.
    /// </summary>
    public class OriginalsSettingList : DataModelsBase<OriginalsSettingList>
    {
        public string ArraySize { get; set; }
        public string[] MixedOriginal { get; set; }
    }
    /// <summary>
    /// Completes the four edge classes that Separate above refers to.
    /// </summary>
    public class Top : DataModelsBase<Top>
    {
        public string Value { get; set; }
        public string EraseAmount { get; set; }
    }
    /// <summary>
    /// RemovalLevel sits beside Value and Protect, with BackgroundRemovalType as a further nested
    /// setting that has its own choice list.
    /// </summary>
    public class BackgroundRemovalSetting : DataModelsBase<BackgroundRemovalSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string RemovalLevel { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
    /// <summary>
    /// Protect, Value and a selection item; the start-job BackgroundRemovalType has Value only.
    /// </summary>
    public class BackgroundRemovalType : DataModelsBase<BackgroundRemovalType>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BackgroundRemovalTypeSelectionItem BackgroundRemovalTypeSelectionItem { get; set; }
    }
    public class BackgroundRemovalTypeSelectionItem : DataModelsBase<BackgroundRemovalTypeSelectionItem>
    {
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.AppReqExtChangeScreenNS.BackgroundRemovalTypeList BackgroundRemovalTypeList { get; set; }
    }
    /// <summary>
    /// The entries are held in an array named Value, so under XmlSerializer they sit inside a Value
    /// element within BackgroundRemovalTypeList.
    /// </summary>
    public class BackgroundRemovalTypeList : DataModelsBase<BackgroundRemovalTypeList>
    {
        public string ArraySize { get; set; }
        public string[] Value { get; set; }
    }
}
