// Request and report message classes of MessageScanBrowser4_5Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Body shaped for the outgoing AppReqExtChangeScreen message. Type names used inside it
    /// resolve to this namespace first, so Screen, ScanSetting and ApplicationRegistration here are
    /// AppReqExtChangeScreenNS types, not the like-named ones in Common or in other message
    /// namespaces. Every member is a reference type, and any member left null is omitted when the
    /// object is serialized.
    /// </summary>
    public class AppReqExtChangeScreen : DataModelsBase<AppReqExtChangeScreen>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public Screen Screen { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public string URL { get; set; }
        public OptionalMessageInfo OptionalMessageInfo { get; set; }
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    /// <summary>
    /// Holds No and ID for this message only. Each message namespace declares its own
    /// ApplicationRegistration with its own members: AppReqExtConfirmNS keeps only No, while
    /// DevReqExtConnectNS has Name, Node and No. These are unrelated types, so values move between
    /// them only by copying members one by one.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string No { get; set; } public string ID { get; set; } }
    /// <summary>
    /// Settings in this namespace share a shape: Value and Protect strings plus an optional
    /// SelectionItem that wraps a List of strings. The StartJob and CloseScreen namespaces declare
    /// classes of the same names without Protect or the selection item, so an object built here
    /// cannot be assigned there.
    /// </summary>
    public class BackgroundRemovalSetting : DataModelsBase<BackgroundRemovalSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string RemovalLevel { get; set; }
        public BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
    /// <summary>
    /// Nested inside BackgroundRemovalSetting with its own Protect and Value. The XML therefore has
    /// two Value elements at different depths, told apart only by their parent element.
    /// </summary>
    public class BackgroundRemovalType : DataModelsBase<BackgroundRemovalType>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public BackgroundRemovalTypeSelectionItem BackgroundRemovalTypeSelectionItem { get; set; }
    }
    /// <summary>
    /// ArraySize is an ordinary string and is not computed from the array, so whoever fills the
    /// list sets it separately. XmlElement removes the array wrapper: entries a and b are written
    /// as two Value elements directly inside BackgroundRemovalTypeList, and on reading every Value
    /// child is gathered into the array.
    /// </summary>
    public class BackgroundRemovalTypeList : DataModelsBase<BackgroundRemovalTypeList>
    {
        public string ArraySize { get; set; }
        [XmlElement("Value")] public string[] Value { get; set; }
    }
    public class BackgroundRemovalTypeSelectionItem : DataModelsBase<BackgroundRemovalTypeSelectionItem>
    {
        public BackgroundRemovalTypeList BackgroundRemovalTypeList { get; set; }
    }
    /// <summary>
    /// Same list shape, here with repeated BindingPosition elements. The singular attribute
    /// argument is the element name actually read and written, not the property name.
    /// </summary>
    public class BindingPositionList : DataModelsBase<BindingPositionList>
    {
        public string ArraySize { get; set; }
        [XmlElement("BindingPosition")] public string[] BindingPosition { get; set; }
    }
    public class BindingPositionSelectionItem : DataModelsBase<BindingPositionSelectionItem> { public BindingPositionList BindingPositionList { get; set; } }
    public class BindingPositionSetting : DataModelsBase<BindingPositionSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public BindingPositionSelectionItem BindingPositionSelectionItem { get; set; }
    }
    public class BlankPageRemoval : DataModelsBase<BlankPageRemoval> { public string Protect { get; set; } public string Value { get; set; } }
    /// <summary>
    /// Combines a single OutputMethod string with two erase blocks, FrameErase and CenterErase. The
    /// list of OutputMethod strings sits one level down, under BookOriginalSelectionItem and
    /// BookOriginalList.
    /// </summary>
    public class BookOriginal : DataModelsBase<BookOriginal>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public FrameErase FrameErase { get; set; }
        public CenterErase CenterErase { get; set; }
        public BookOriginalSelectionItem BookOriginalSelectionItem { get; set; }
    }
    public class BookOriginalList : DataModelsBase<BookOriginalList>
    {
        public string ArraySize { get; set; }
        [XmlElement("OutputMethod")] public string[] OutputMethod { get; set; }
    }
    public class BookOriginalSelectionItem : DataModelsBase<BookOriginalSelectionItem> { public BookOriginalList BookOriginalList { get; set; } }
    /// <summary>
    /// Top, Bottom, Left and Right have identical members. Each element's name comes from the
    /// Separate property holding it, and EraseAmount is text with no range or unit checked here.
    /// </summary>
    public class Bottom : DataModelsBase<Bottom> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class CenterErase : DataModelsBase<CenterErase> { public string Value { get; set; } public string EraseWidth { get; set; } }
    public class ChangePermissionLevelList : DataModelsBase<ChangePermissionLevelList>
    {
        public string ArraySize { get; set; }
        [XmlElement("ChangePermissionLevel")] public string[] ChangePermissionLevel { get; set; }
    }
    public class ChangePermissionLevelSelectionItem : DataModelsBase<ChangePermissionLevelSelectionItem>
    {
        public ChangePermissionLevelList ChangePermissionLevelList { get; set; }
    }
    public class ChangePermissionLevelSetting : DataModelsBase<ChangePermissionLevelSetting>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public ChangePermissionLevelSelectionItem ChangePermissionLevelSelectionItem { get; set; }
    }
    /// <summary>
    /// The candidate list for colour is reached through ScanColorSelectionItem and
    /// ScanColorModeList, whose repeated element is ColorMode. These names do not follow the
    /// ColorSetting prefix the way other settings' lists do.
    /// </summary>
    public class ColorSetting : DataModelsBase<ColorSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public ScanColorSelectionItem ScanColorSelectionItem { get; set; }
    }
    /// <summary>
    /// X and Y are strings, so sizes are sent exactly as set. Nothing here parses them, and empty
    /// or non-numeric text is written unchanged.
    /// </summary>
    public class CustomSize : DataModelsBase<CustomSize> { public string X { get; set; } public string Y { get; set; } }
    public class DeleteBlankPageSetting : DataModelsBase<DeleteBlankPageSetting> { public string Value { get; set; } public string Protect { get; set; } }
    /// <summary>
    /// Has Protect and DensityLevel but no Value, unlike most settings here. The
    /// AppReqExtStartJobNS DensitySetting has Value and DensityLevel instead, so the two do not
    /// line up member for member.
    /// </summary>
    public class DensitySetting : DataModelsBase<DensitySetting> { public string Protect { get; set; } public string DensityLevel { get; set; } }
    public class Despeckle : DataModelsBase<Despeckle> { public string Protect { get; set; } public string Value { get; set; } }
    public class DirectionList : DataModelsBase<DirectionList> { public string ArraySize { get; set; } [XmlElement("Direction")] public string[] Direction { get; set; } }
    public class DirectionSelectionItem : DataModelsBase<DirectionSelectionItem> { public DirectionList DirectionList { get; set; } }
    public class DirectionSetting : DataModelsBase<DirectionSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public DirectionSelectionItem DirectionSelectionItem { get; set; }
    }
    /// <summary>
    /// Same list shape as the others, repeating EncryptionLevel elements, with ArraySize set
    /// independently of the array.
    /// </summary>
    public class EncryptionLevelList : DataModelsBase<EncryptionLevelList>
    {
        public string ArraySize { get; set; }
        [XmlElement("EncryptionLevel")] public string[] EncryptionLevel { get; set; }
    }
    public class EncryptionLevelSelectionItem : DataModelsBase<EncryptionLevelSelectionItem> { public EncryptionLevelList EncryptionLevelList { get; set; } }
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public EncryptionLevelSelectionItem EncryptionLevelSelectionItem { get; set; }
    }
    public class EncryptionTarget : DataModelsBase<EncryptionTarget> { public string Protect { get; set; } public string Value { get; set; } }
    /// <summary>
    /// The two passwords are plain string members of Password and are written as element text
    /// exactly as they are set. Protect sits beside them as in the other settings of this
    /// namespace.
    /// </summary>
    public class EncryptionType : DataModelsBase<EncryptionType> { public string Protect { get; set; } public Password Password { get; set; } }
    public class EntireFrame : DataModelsBase<EntireFrame> { public string EraseAmount { get; set; } }
    public class Extraction : DataModelsBase<Extraction> { public string Protect { get; set; } public string Value { get; set; } }
    public class FileTypeList : DataModelsBase<FileTypeList> { public string ArraySize { get; set; } [XmlElement("FileType")] public string[] FileType { get; set; } }
    public class FileTypeSelectionItem : DataModelsBase<FileTypeSelectionItem> { public FileTypeList FileTypeList { get; set; } }
    /// <summary>
    /// Besides the file type's own Value, Protect and candidate list, it holds every per-format
    /// option block, from page splitting through OCR. Each block is optional and a null block
    /// produces no element, so a request may carry any subset of them.
    /// </summary>
    public class FileTypeSetting : DataModelsBase<FileTypeSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public FileTypeSelectionItem FileTypeSelectionItem { get; set; }
        public PageSetting PageSetting { get; set; }
        public PdfEncryption PdfEncryption { get; set; }
        public Signature Signature { get; set; }
        public OutlinePdf OutlinePdf { get; set; }
        public PdfViewModeSetting PdfViewModeSetting { get; set; }
        public PdfWebOptimization PdfWebOptimization { get; set; }
        public SearchablePDF SearchablePDF { get; set; }
        public PDFDocumentProperties PDFDocumentProperties { get; set; }
        public OcrSetting OcrSetting { get; set; }
    }
    /// <summary>
    /// Its repeated FixedFormSize elements share their name with the single FixedFormSize string on
    /// ScanSizeSetting. The two sit at different depths of the tree, under ScanSizeSettingDetails
    /// and under ScanSizeSetting.
    /// </summary>
    public class FixedFormSizeList : DataModelsBase<FixedFormSizeList>
    {
        public string ArraySize { get; set; }
        [XmlElement("FixedFormSize")] public string[] FixedFormSize { get; set; }
    }
    /// <summary>
    /// FrameEraseType is a string next to both EntireFrame, which has one EraseAmount, and
    /// Separate, which has an amount per side. Nothing here limits which block is set, and each
    /// non-null block is written.
    /// </summary>
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public EntireFrame EntireFrame { get; set; }
        public Separate Separate { get; set; }
    }
    public class LanguageSelectionList : DataModelsBase<LanguageSelectionList>
    {
        public string ArraySize { get; set; }
        [XmlElement("LanguageSelection")] public string[] LanguageSelection { get; set; }
    }
    public class Left : DataModelsBase<Left> { public string Value { get; set; } public string EraseAmount { get; set; } }
    /// <summary>
    /// Unlike the string lists, this holds one OcrSettingDetails object rather than an array, and
    /// has no ArraySize. The XmlElement attribute only repeats the default element name.
    /// </summary>
    public class OcrList : DataModelsBase<OcrList> { [XmlElement("OcrSettingDetails")] public OcrSettingDetails OcrSettingDetails { get; set; } }
    public class OcrSelectionItem : DataModelsBase<OcrSelectionItem> { public OcrList OcrList { get; set; } }
    /// <summary>
    /// LanguageSelection and OutputMethod are single strings here. The matching lists of
    /// OutputMethod and LanguageSelection strings live in OcrSettingDetails under OcrSelectionItem,
    /// so these element names appear at two depths with different shapes.
    /// </summary>
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
        public OcrSelectionItem OcrSelectionItem { get; set; }
    }
    public class OcrSettingDetails : DataModelsBase<OcrSettingDetails>
    {
        public OutputMethodList OutputMethodList { get; set; }
        public LanguageSelectionList LanguageSelectionList { get; set; }
    }
    public class OptionalMessageInfo : DataModelsBase<OptionalMessageInfo> { public string Type { get; set; } public string ID { get; set; } }
    /// <summary>
    /// As with OcrList, it holds a single details object, and that object groups two lists:
    /// PhotoTypeList and OriginalTypeValueList.
    /// </summary>
    public class OriginalTypeList : DataModelsBase<OriginalTypeList>
    {
        [XmlElement("OriginalTypeSettingDetails")] public OriginalTypeSettingDetails OriginalTypeSettingDetails { get; set; }
    }
    public class OriginalTypeSelectionItem : DataModelsBase<OriginalTypeSelectionItem> { public OriginalTypeList OriginalTypeList { get; set; } }
    /// <summary>
    /// PhotoType here is a single string, while PhotoTypeList under the selection item repeats
    /// PhotoType elements.
    /// </summary>
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string PhotoType { get; set; }
        public OriginalTypeSelectionItem OriginalTypeSelectionItem { get; set; }
    }
    public class OriginalTypeSettingDetails : DataModelsBase<OriginalTypeSettingDetails>
    {
        public PhotoTypeList PhotoTypeList { get; set; }
        public OriginalTypeValueList OriginalTypeValueList { get; set; }
    }
    /// <summary>
    /// The repeated element is OriginalType, not Value, so this list does not share element names
    /// with ScanSizeVaueList or BackgroundRemovalTypeList.
    /// </summary>
    public class OriginalTypeValueList : DataModelsBase<OriginalTypeValueList>
    {
        public string ArraySize { get; set; }
        [XmlElement("OriginalType")] public string[] OriginalType { get; set; }
    }
    /// <summary>
    /// Unlike the other settings, it has no Value or selection item of its own. SettingDetails
    /// holds the four original-kind strings, and the OriginalsSettingSelectionItem sits inside
    /// SettingDetails.
    /// </summary>
    public class OriginalsSetting : DataModelsBase<OriginalsSetting> { public string Protect { get; set; } public SettingDetails SettingDetails { get; set; } }
    /// <summary>
    /// Its repeated element is MixedOriginal, the same name as the single MixedOriginal string on
    /// SettingDetails, but the list sits one level deeper, under OriginalsSettingSelectionItem.
    /// </summary>
    public class OriginalsSettingList : DataModelsBase<OriginalsSettingList>
    {
        public string ArraySize { get; set; }
        [XmlElement("MixedOriginal")] public string[] MixedOriginal { get; set; }
    }
    public class OriginalsSettingSelectionItem : DataModelsBase<OriginalsSettingSelectionItem> { public OriginalsSettingList OriginalsSettingList { get; set; } }
    public class OutlinePdf : DataModelsBase<OutlinePdf> { public string Protect { get; set; } public string Value { get; set; } }
    public class OutputMethodList : DataModelsBase<OutputMethodList>
    {
        public string ArraySize { get; set; }
        [XmlElement("OutputMethod")] public string[] OutputMethod { get; set; }
    }
    /// <summary>
    /// Every member, FileNameSetToTitle included, is a string, so flags and text alike are written
    /// exactly as set. Any member left null produces no element.
    /// </summary>
    public class PDFDocumentProperties : DataModelsBase<PDFDocumentProperties>
    {
        public string Protect { get; set; }
        public string FileNameSetToTitle { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public string SubTitle { get; set; }
        public string Keyword { get; set; }
    }
    /// <summary>
    /// SeparationNumber is text, so no numeric range is enforced when it is set or read.
    /// </summary>
    public class PageSetting : DataModelsBase<PageSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string SeparationNumber { get; set; }
    }
    public class Password : DataModelsBase<Password> { public string EncryptedPassword { get; set; } public string DocumentPermissionPassword { get; set; } }
    /// <summary>
    /// Groups the encryption Value and Protect with five nested option blocks and EncryptionType.
    /// The DevReqExtCloseScreenNS version declares Extraction before EncryptionTarget, the reverse
    /// of the order here.
    /// </summary>
    public class PdfEncryption : DataModelsBase<PdfEncryption>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public EncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public EncryptionTarget EncryptionTarget { get; set; }
        public Extraction Extraction { get; set; }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public EncryptionType EncryptionType { get; set; }
    }
    public class PdfViewModeList : DataModelsBase<PdfViewModeList>
    {
        public string ArraySize { get; set; }
        [XmlElement("PdfViewMode")] public string[] PdfViewMode { get; set; }
    }
    public class PdfViewModeSelectionItem : DataModelsBase<PdfViewModeSelectionItem> { public PdfViewModeList PdfViewModeList { get; set; } }
    /// <summary>
    /// Carries both a Value and a ViewMode string. Its candidate list is PdfViewModeList, which
    /// repeats PdfViewMode elements.
    /// </summary>
    public class PdfViewModeSetting : DataModelsBase<PdfViewModeSetting>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string ViewMode { get; set; }
        public PdfViewModeSelectionItem PdfViewModeSelectionItem { get; set; }
    }
    public class PdfWebOptimization : DataModelsBase<PdfWebOptimization> { public string Protect { get; set; } public string Value { get; set; } }
    public class PhotoSizeList : DataModelsBase<PhotoSizeList> { public string ArraySize { get; set; } [XmlElement("PhotoSize")] public string[] PhotoSize { get; set; } }
    /// <summary>
    /// Declares the array before ArraySize, the reverse of most list classes above.
    /// PrintingAllowedLevelList, ResolutionList, ScanColorModeList and ScanDuplexModeList below use
    /// the same order.
    /// </summary>
    public class PhotoTypeList : DataModelsBase<PhotoTypeList> { [XmlElement("PhotoType")] public string[] PhotoType { get; set; } public string ArraySize { get; set; } }
    public class PrintingAllowedLevelList : DataModelsBase<PrintingAllowedLevelList>
    {
        [XmlElement("PrintingAllowedLevel")] public string[] PrintingAllowedLevel { get; set; }
        public string ArraySize { get; set; }
    }
    public class PrintingAllowedLevelSelectionItem : DataModelsBase<PrintingAllowedLevelSelectionItem>
    {
        public PrintingAllowedLevelList PrintingAllowedLevelList { get; set; }
    }
    public class PrintingAllowedLevelSetting : DataModelsBase<PrintingAllowedLevelSetting>
    {
        public PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem { get; set; }
        public string Protect { get; set; }
        public string Value { get; set; }
    }
    public class ResolutionList : DataModelsBase<ResolutionList>
    {
        [XmlElement("Resolution")] public string[] Resolution { get; set; }
        public string ArraySize { get; set; }
    }
    public class ResolutionSelectionItem : DataModelsBase<ResolutionSelectionItem> { public ResolutionList ResolutionList { get; set; } }
    public class ResolutionSetting : DataModelsBase<ResolutionSetting>
    {
        public ResolutionSelectionItem ResolutionSelectionItem { get; set; }
        public string Value { get; set; }
        public string Protect { get; set; }
    }
    public class Right : DataModelsBase<Right> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class ScanColorModeList : DataModelsBase<ScanColorModeList>
    {
        [XmlElement("ColorMode")] public string[] ColorMode { get; set; }
        public string ArraySize { get; set; }
    }
    public class ScanColorSelectionItem : DataModelsBase<ScanColorSelectionItem> { public ScanColorModeList ScanColorModeList { get; set; } }
    /// <summary>
    /// Both the class and its property in ScanSetting are named ScanDuplex, so that is the element
    /// name. The DevReqExtCloseScreenNS ScanSetting uses a Duplex property instead, so the element
    /// name differs between the two messages.
    /// </summary>
    public class ScanDuplex : DataModelsBase<ScanDuplex>
    {
        public ScanDuplexSelectionItem ScanDuplexSelectionItem { get; set; }
        public string Value { get; set; }
        public string Protect { get; set; }
    }
    public class ScanDuplexModeList : DataModelsBase<ScanDuplexModeList>
    {
        [XmlElement("DuplexMode")] public string[] DuplexMode { get; set; }
        public string ArraySize { get; set; }
    }
    public class ScanDuplexSelectionItem : DataModelsBase<ScanDuplexSelectionItem> { public ScanDuplexModeList ScanDuplexModeList { get; set; } }
    /// <summary>
    /// The full scan option tree referenced by AppReqExtChangeScreen. Entry is the only plain
    /// string; every other member is an optional block of its own. BlankPageRemoval and
    /// DeleteBlankPageSetting are separate blocks, and nothing here relates one to the other.
    /// </summary>
    public class ScanSetting : DataModelsBase<ScanSetting>
    {
        public string Entry { get; set; }
        public FileTypeSetting FileTypeSetting { get; set; }
        public ResolutionSetting ResolutionSetting { get; set; }
        public ColorSetting ColorSetting { get; set; }
        public ScanSizeSetting ScanSizeSetting { get; set; }
        public DirectionSetting DirectionSetting { get; set; }
        public ScanDuplex ScanDuplex { get; set; }
        public BindingPositionSetting BindingPositionSetting { get; set; }
        public OriginalTypeSetting OriginalTypeSetting { get; set; }
        public BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public DensitySetting DensitySetting { get; set; }
        public Sharpness Sharpness { get; set; }
        public OriginalsSetting OriginalsSetting { get; set; }
        public Despeckle Despeckle { get; set; }
        public BlankPageRemoval BlankPageRemoval { get; set; }
        public BookOriginal BookOriginal { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
    public class ScanSizeList : DataModelsBase<ScanSizeList> { [XmlElement("ScanSizeSettingDetails")] public ScanSizeSettingDetails ScanSizeSettingDetails { get; set; } }
    public class ScanSizeSelectionItem : DataModelsBase<ScanSizeSelectionItem> { public ScanSizeList ScanSizeList { get; set; } }
    /// <summary>
    /// Alongside Value it has three size members, FixedFormSize and PhotoSize as strings and
    /// CustomSize as X and Y. All may be set at once, since nothing here chooses among them.
    /// </summary>
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public string FixedFormSize { get; set; }
        public CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
        public ScanSizeSelectionItem ScanSizeSelectionItem { get; set; }
    }
    /// <summary>
    /// Groups the three candidate lists for sizes: fixed sizes, size values and photo sizes.
    /// </summary>
    public class ScanSizeSettingDetails : DataModelsBase<ScanSizeSettingDetails>
    {
        public FixedFormSizeList FixedFormSizeList { get; set; }
        public ScanSizeVaueList ScanSizeVaueList { get; set; }
        public PhotoSizeList PhotoSizeList { get; set; }
    }
    /// <summary>
    /// The property in ScanSizeSettingDetails is named ScanSizeVaueList, and that name is the XML
    /// element name, so it must keep this exact spelling for the element to keep matching.
    /// </summary>
    public class ScanSizeVaueList : DataModelsBase<ScanSizeVaueList> { public string ArraySize { get; set; } [XmlElement("Value")] public string[] Value { get; set; } }
    /// <summary>
    /// Same members as Common.ScreenNS.Screen but a separate type. A Screen received in
    /// DevResExtGetScreen must be copied member by member to go into this request.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } public string Type { get; set; } }
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
        public SearchablePDFSelectionItem SearchablePDFSelectionItem { get; set; }
    }
    /// <summary>
    /// Repeats LanguageSelection elements, the same element name that LanguageSelectionList uses
    /// under OCR. The two list classes are separate types with identical members.
    /// </summary>
    public class SearchablePDFList : DataModelsBase<SearchablePDFList>
    {
        public string ArraySize { get; set; }
        [XmlElement("LanguageSelection")] public string[] LanguageSelection { get; set; }
    }
    public class SearchablePDFSelectionItem : DataModelsBase<SearchablePDFSelectionItem> { public SearchablePDFList SearchablePDFList { get; set; } }
    /// <summary>
    /// Holds one block per side. Any side left null is not written, so a request can carry only
    /// some of the sides.
    /// </summary>
    public class Separate : DataModelsBase<Separate>
    {
        public Top Top { get; set; }
        public Bottom Bottom { get; set; }
        public Left Left { get; set; }
        public Right Right { get; set; }
    }
    public class SeparateScan : DataModelsBase<SeparateScan> { public string Protect { get; set; } public string Value { get; set; } }
    public class SettingDetails : DataModelsBase<SettingDetails>
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }
        public OriginalsSettingSelectionItem OriginalsSettingSelectionItem { get; set; }
    }
    public class Sharpness : DataModelsBase<Sharpness> { public string Protect { get; set; } public string Value { get; set; } }
    /// <summary>
    /// Type is a string next to Value. The SignatureSelectionItem list repeats SignatureType
    /// elements rather than Type elements.
    /// </summary>
    public class Signature : DataModelsBase<Signature>
    {
        public string Protect { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public SignatureSelectionItem SignatureSelectionItem { get; set; }
    }
    public class SignatureList : DataModelsBase<SignatureList>
    {
        public string ArraySize { get; set; }
        [XmlElement("SignatureType")] public string[] SignatureType { get; set; }
    }
    public class SignatureSelectionItem : DataModelsBase<SignatureSelectionItem> { public SignatureList SignatureList { get; set; } }
    public class Top : DataModelsBase<Top> { public string Value { get; set; } public string EraseAmount { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtCloseApplicationNS
{
    /// <summary>
    /// Carries only Session, this namespace's ApplicationRegistration with No and ID, and
    /// FunctionVersion. Session is the shared Common.SessionNS type, so the Session object from a
    /// DevResExtConnect can be assigned here directly.
    /// </summary>
    public class AppReqExtCloseApplication : DataModelsBase<AppReqExtCloseApplication>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string No { get; set; } public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// Item is a plain string, and AppResExtConfirm also carries an Item string. This namespace's
    /// ApplicationRegistration keeps only No.
    /// </summary>
    public class AppReqExtConfirm : DataModelsBase<AppReqExtConfirm>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string No { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// Holds only FunctionVersion, the Common type shared with the other requests, so one
    /// FunctionVersion object can be reused across them without conversion.
    /// </summary>
    public class AppReqExtGetDeviceInfo : DataModelsBase<AppReqExtGetDeviceInfo> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS
{
    /// <summary>
    /// StartKeyState is a plain string sent as set. Session and FunctionVersion are the shared
    /// Common types.
    /// </summary>
    public class AppReqExtSetJobReceiptState : DataModelsBase<AppReqExtSetJobReceiptState>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string StartKeyState { get; set; }
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string ID { get; set; } public string No { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtStartJobNS
{
    /// <summary>
    /// The largest request here. Its ScanSetting is this namespace's slimmer tree, in which the
    /// blocks mostly keep only values and drop Protect and candidate lists.
    /// ImageTransferProtocolSetting, BoxSetting and FunctionVersion are Common types shared with
    /// other messages. Preview and StartJobType are plain strings written as given.
    /// </summary>
    public class AppReqExtStartJob : DataModelsBase<AppReqExtStartJob>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public User User { get; set; }
        public string StartJobType { get; set; }
        public string Preview { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public ControlFileSetting ControlFileSetting { get; set; }
        public Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ImageTransferProtocolSetting { get; set; }
        public Common.BoxSettingNS.BoxSetting BoxSetting { get; set; }
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string ID { get; set; } public string No { get; set; } }
    /// <summary>
    /// Keeps Value, RemovalLevel and the nested type, but drops the Protect string and the
    /// candidate list found in the ChangeScreen class of the same name.
    /// </summary>
    public class BackgroundRemovalSetting : DataModelsBase<BackgroundRemovalSetting>
    {
        public string Value { get; set; }
        public string RemovalLevel { get; set; }
        public BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
    public class BackgroundRemovalType : DataModelsBase<BackgroundRemovalType> { public string Value { get; set; } }
    public class BindingPositionSetting : DataModelsBase<BindingPositionSetting> { public string Value { get; set; } }
    public class BlankPageRemoval : DataModelsBase<BlankPageRemoval> { public string Value { get; set; } }
    public class BookOriginal : DataModelsBase<BookOriginal>
    {
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public FrameErase FrameErase { get; set; }
        public CenterErase CenterErase { get; set; }
    }
    public class Bottom : DataModelsBase<Bottom> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class CenterErase : DataModelsBase<CenterErase> { public string Value { get; set; } public string EraseWidth { get; set; } }
    public class ChangePermissionLevelSetting : DataModelsBase<ChangePermissionLevelSetting> { public string Value { get; set; } }
    public class ColorSetting : DataModelsBase<ColorSetting> { public string Value { get; set; } }
    /// <summary>
    /// Combines a CategoryNode string, a JobTicket holding an ID, and a CustomValue. The
    /// CustomValue's ValueListList nests two levels of repeated elements: several ValueList
    /// elements, each with several Value strings.
    /// </summary>
    public class ControlFileSetting : DataModelsBase<ControlFileSetting>
    {
        public string CategoryNode { get; set; }
        public JobTicket JobTicket { get; set; }
        public Common.CustomValueNS.CustomValue CustomValue { get; set; }
    }
    public class CustomSize : DataModelsBase<CustomSize> { public string X { get; set; } public string Y { get; set; } }
    public class DeleteBlankPageSetting : DataModelsBase<DeleteBlankPageSetting> { public string Value { get; set; } }
    /// <summary>
    /// Has Value and DensityLevel, whereas the ChangeScreen DensitySetting has Protect and
    /// DensityLevel, so the two cannot be mapped member for member by name alone.
    /// </summary>
    public class DensitySetting : DataModelsBase<DensitySetting> { public string Value { get; set; } public string DensityLevel { get; set; } }
    public class Despeckle : DataModelsBase<Despeckle> { public string Value { get; set; } }
    public class DirectionSetting : DataModelsBase<DirectionSetting> { public string Value { get; set; } }
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting> { public string Value { get; set; } }
    public class EncryptionTarget : DataModelsBase<EncryptionTarget> { public string Value { get; set; } }
    /// <summary>
    /// Unlike the other slim settings in this namespace, EncryptionType keeps a Protect string next
    /// to Password. The DevReqExtCloseScreenNS EncryptionType has Password only.
    /// </summary>
    public class EncryptionType : DataModelsBase<EncryptionType> { public string Protect { get; set; } public Password Password { get; set; } }
    public class EntireFrame : DataModelsBase<EntireFrame> { public string EraseAmount { get; set; } }
    public class Extraction : DataModelsBase<Extraction> { public string Value { get; set; } }
    /// <summary>
    /// Has the same per-format blocks as the ChangeScreen FileTypeSetting, minus Protect and the
    /// candidate list, and each block is this namespace's own type.
    /// </summary>
    public class FileTypeSetting : DataModelsBase<FileTypeSetting>
    {
        public string Value { get; set; }
        public PageSetting PageSetting { get; set; }
        public PdfEncryption PdfEncryption { get; set; }
        public Signature Signature { get; set; }
        public OutlinePdf OutlinePdf { get; set; }
        public PdfViewModeSetting PdfViewModeSetting { get; set; }
        public PdfWebOptimization PdfWebOptimization { get; set; }
        public SearchablePDF SearchablePDF { get; set; }
        public PDFDocumentProperties PDFDocumentProperties { get; set; }
        public OcrSetting OcrSetting { get; set; }
    }
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public EntireFrame EntireFrame { get; set; }
        public Separate Separate { get; set; }
    }
    public class JobTicket : DataModelsBase<JobTicket> { public string ID { get; set; } }
    public class Left : DataModelsBase<Left> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
    }
    /// <summary>
    /// Only Value and PhotoType remain. There is no selection item, so no candidate list can be
    /// sent with a start-job request.
    /// </summary>
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting> { public string Value { get; set; } public string PhotoType { get; set; } }
    public class OriginalsSetting : DataModelsBase<OriginalsSetting> { public SettingDetails SettingDetails { get; set; } }
    public class OutlinePdf : DataModelsBase<OutlinePdf> { public string Value { get; set; } }
    public class PDFDocumentProperties : DataModelsBase<PDFDocumentProperties>
    {
        public string FileNameSetToTitle { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public string SubTitle { get; set; }
        public string Keyword { get; set; }
    }
    public class PageSetting : DataModelsBase<PageSetting> { public string Value { get; set; } public string SeparationNumber { get; set; } }
    public class Password : DataModelsBase<Password> { public string EncryptedPassword { get; set; } public string DocumentPermissionPassword { get; set; } }
    public class PdfEncryption : DataModelsBase<PdfEncryption>
    {
        public string Value { get; set; }
        public EncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public EncryptionTarget EncryptionTarget { get; set; }
        public Extraction Extraction { get; set; }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public EncryptionType EncryptionType { get; set; }
    }
    public class PdfViewModeSetting : DataModelsBase<PdfViewModeSetting> { public string Value { get; set; } public string ViewMode { get; set; } }
    public class PdfWebOptimization : DataModelsBase<PdfWebOptimization> { public string Value { get; set; } }
    public class PrintingAllowedLevelSetting : DataModelsBase<PrintingAllowedLevelSetting> { public string Value { get; set; } }
    public class ResolutionSetting : DataModelsBase<ResolutionSetting> { public string Value { get; set; } }
    public class Right : DataModelsBase<Right> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class ScanDuplex : DataModelsBase<ScanDuplex> { public string Value { get; set; } }
    /// <summary>
    /// Uses the same member names, in the same order, as the ChangeScreen ScanSetting, Entry
    /// included. Every block is this namespace's slimmer type, however, so a ChangeScreen tree has
    /// to be copied field by field rather than assigned.
    /// </summary>
    public class ScanSetting : DataModelsBase<ScanSetting>
    {
        public string Entry { get; set; }
        public FileTypeSetting FileTypeSetting { get; set; }
        public ResolutionSetting ResolutionSetting { get; set; }
        public ColorSetting ColorSetting { get; set; }
        public ScanSizeSetting ScanSizeSetting { get; set; }
        public DirectionSetting DirectionSetting { get; set; }
        public ScanDuplex ScanDuplex { get; set; }
        public BindingPositionSetting BindingPositionSetting { get; set; }
        public OriginalTypeSetting OriginalTypeSetting { get; set; }
        public BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public DensitySetting DensitySetting { get; set; }
        public Sharpness Sharpness { get; set; }
        public OriginalsSetting OriginalsSetting { get; set; }
        public Despeckle Despeckle { get; set; }
        public BlankPageRemoval BlankPageRemoval { get; set; }
        public BookOriginal BookOriginal { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
    /// <summary>
    /// Keeps the three size members of the ChangeScreen version but has no Protect and no
    /// ScanSizeSelectionItem.
    /// </summary>
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string FixedFormSize { get; set; }
        public CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
    }
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
    }
    public class Separate : DataModelsBase<Separate>
    {
        public Top Top { get; set; }
        public Bottom Bottom { get; set; }
        public Left Left { get; set; }
        public Right Right { get; set; }
    }
    public class SeparateScan : DataModelsBase<SeparateScan> { public string Value { get; set; } }
    /// <summary>
    /// The four original-kind strings with no selection item, unlike the ChangeScreen
    /// SettingDetails, which also carries OriginalsSettingSelectionItem.
    /// </summary>
    public class SettingDetails : DataModelsBase<SettingDetails>
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }
    }
    public class Sharpness : DataModelsBase<Sharpness> { public string Value { get; set; } }
    public class Signature : DataModelsBase<Signature> { public string Value { get; set; } public string Type { get; set; } }
    public class Top : DataModelsBase<Top> { public string Value { get; set; } public string EraseAmount { get; set; } }
    /// <summary>
    /// Only ID and Name. The DevReqExtAuthenticateNS User adds Password, ServerName, ServerInfo and
    /// External.
    /// </summary>
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtChangeScreenNS
{
    /// <summary>
    /// The response shape named for AppReqExtChangeScreen. It holds only the shared
    /// Common.ResultNS.Result: a ResultInfo string and an optional ErrorInfo with Code, Description
    /// and an InvalidCombination pair.
    /// </summary>
    public class AppResExtChangeScreen : DataModelsBase<AppResExtChangeScreen> { public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtCloseApplicationNS
{
    /// <summary>
    /// Same shape as AppResExtChangeScreen. AppResExtSetJobReceiptState and AppResExtStartJob below
    /// also hold only Result, but each is a separate type.
    /// </summary>
    public class AppResExtCloseApplication : DataModelsBase<AppResExtCloseApplication> { public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtConfirmNS
{
    /// <summary>
    /// Like the other responses, but it also carries an Item string, matching the Item in
    /// AppReqExtConfirm.
    /// </summary>
    public class AppResExtConfirm : DataModelsBase<AppResExtConfirm> { public Common.ResultNS.Result Result { get; set; } public string Item { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Apart from a few typed members, each section class keeps its child elements only through
    /// XmlAnyElement. Callers read those values by walking the raw XmlElement nodes by name, not
    /// through properties.
    /// </summary>
    public class AppResExtGetDeviceInfo : DataModelsBase<AppResExtGetDeviceInfo>
    {
        public DeviceInformation DeviceInformation { get; set; }
        public ScannerInformation ScannerInformation { get; set; }
        public OpenAPIInformation OpenAPIInformation { get; set; }
        public Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public PanelInformation PanelInformation { get; set; }
        public NetworkInformation NetworkInformation { get; set; }
        public ScanFunctionInformation ScanFunctionInformation { get; set; }
        public UserContact UserContact { get; set; }
        public SupportFunction SupportFunction { get; set; }
        public HDD HDD { get; set; }
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public Capability Capability { get; set; }
        public Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
        public InputStringLimitation InputStringLimitation { get; set; }
        public JobLogInformation JobLogInformation { get; set; }
    }
    /// <summary>
    /// Repeats AuthenticationDevice elements directly under the list, with no ArraySize member,
    /// unlike the scan-setting lists.
    /// </summary>
    public class AuthenticationDeviceList : DataModelsBase<AuthenticationDeviceList>
    {
        [XmlElement("AuthenticationDevice")] public Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice { get; set; }
    }
    /// <summary>
    /// XmlAnyElement gathers every child element of Capability that no other member maps, in
    /// document order, as System.Xml.XmlElement nodes. They are written back out when the object is
    /// serialized again.
    /// </summary>
    public class Capability : DataModelsBase<Capability> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    /// <summary>
    /// DeviceID is a typed member, so an incoming DeviceID child fills that property and does not
    /// also appear in Any. All other children go into Any.
    /// </summary>
    public class DeviceInformation : DataModelsBase<DeviceInformation>
    {
        public string DeviceID { get; set; }
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class HDD : DataModelsBase<HDD> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class InputStringLimitation : DataModelsBase<InputStringLimitation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class JobLogInformation : DataModelsBase<JobLogInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class NetworkInformation : DataModelsBase<NetworkInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class OpenAPIInformation : DataModelsBase<OpenAPIInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    /// <summary>
    /// Same split as DeviceInformation: the Enable child fills the string property, and every other
    /// child is kept raw in Any.
    /// </summary>
    public class PanelInformation : DataModelsBase<PanelInformation>
    {
        public string Enable { get; set; }
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class ScanFunctionInformation : DataModelsBase<ScanFunctionInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class ScannerInformation : DataModelsBase<ScannerInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class SupportFunction : DataModelsBase<SupportFunction> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class UserContact : DataModelsBase<UserContact> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtSetJobReceiptStateNS
{
    public class AppResExtSetJobReceiptState : DataModelsBase<AppResExtSetJobReceiptState> { public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppResExtStartJobNS
{
    public class AppResExtStartJob : DataModelsBase<AppResExtStartJob> { public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.AuthenticationDeviceNS
{
    /// <summary>
    /// Every member, Installed included, is a string, so flags and versions arrive as text with no
    /// parsing here.
    /// </summary>
    public class AuthenticationDevice : DataModelsBase<AuthenticationDevice>
    {
        public string Installed { get; set; }
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// RenewalFlug is used as the element name as spelled, so the property must keep that spelling.
    /// The server list is a separate class that repeats AuthenticationServerInformation elements.
    /// </summary>
    public class AuthenticationInformation : DataModelsBase<AuthenticationInformation>
    {
        public string AuthSetting { get; set; }
        public string TrackSetting { get; set; }
        public AuthenticationServerInformationList AuthenticationServerInformationList { get; set; }
        public string RenewalFlug { get; set; }
        public string PublicSetting { get; set; }
        public string BoxAdmin { get; set; }
        public string PublicInfo { get; set; }
    }
    /// <summary>
    /// Index is a string, so ordering by it is textual unless a caller parses it.
    /// </summary>
    public class AuthenticationServerInformation : DataModelsBase<AuthenticationServerInformation>
    {
        public string Index { get; set; }
        public string ServerName { get; set; }
    }
    public class AuthenticationServerInformationList : DataModelsBase<AuthenticationServerInformationList>
    {
        [XmlElement("AuthenticationServerInformation")] public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.BoxSettingNS
{
    /// <summary>
    /// Shared by AppReqExtStartJob and DevReqExtCloseScreen. Because both use this same Common
    /// type, one object can be passed between them without conversion.
    /// </summary>
    public class BoxSetting : DataModelsBase<BoxSetting> { public string BoxID { get; set; } public string DocID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.CustomValueNS
{
    /// <summary>
    /// Example shape: a ValueListList holding two ValueList entries, the first with Values a and b
    /// and the second with c, reads as a ValueList array of length 2 whose Value arrays have
    /// lengths 2 and 1. Each ArraySize is a separate string that is not derived from the arrays.
    /// </summary>
    public class CustomValue : DataModelsBase<CustomValue> { public string ID { get; set; } public Common.ValueListListNS.ValueListList ValueListList { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.EventInfoNS
{
    /// <summary>
    /// Used by DevReqExtGetScreen. Its Screen is EventInfoNS.Screen, which has only an ID, and it
    /// is distinct from Common.ScreenNS.Screen and from the EventInfo in
    /// DevRptExtNotifyCloseScreenNS, which has Source instead of Type.
    /// </summary>
    public class EventInfo : DataModelsBase<EventInfo> { public string Type { get; set; } public Screen Screen { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Enable, Key and Iv are strings and are sent exactly as set, with no conversion here. The
    /// Security property named Encription sets the element name, so that spelling must stay.
    /// </summary>
    public class Encription : DataModelsBase<Encription> { public string Enable { get; set; } public string Key { get; set; } public string Iv { get; set; } }
    /// <summary>
    /// PortNo, Anonymous and Passive are strings rather than numbers or booleans, so their text is
    /// sent as set. Password is likewise a plain string element.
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
    public class ImageTransfer : DataModelsBase<ImageTransfer> { public Security Security { get; set; } }
    /// <summary>
    /// Type sits next to both FtpConfiguration and WebDavConfiguration. Nothing here requires
    /// exactly one of them, and any non-null block is written. ImageTransfer carries the Security
    /// and Encription block.
    /// </summary>
    public class ImageTransferProtocolSetting : DataModelsBase<ImageTransferProtocolSetting>
    {
        public ImageTransfer ImageTransfer { get; set; }
        public string Type { get; set; }
        public FtpConfiguration FtpConfiguration { get; set; }
        public WebDavConfiguration WebDavConfiguration { get; set; }
    }
    public class Security : DataModelsBase<Security> { public Encription Encription { get; set; } }
    /// <summary>
    /// Has the same address, port, folder and credential strings as FtpConfiguration, but no
    /// Anonymous or Passive, and adds WebDavSslSetting with an Enable string.
    /// </summary>
    public class WebDavConfiguration : DataModelsBase<WebDavConfiguration>
    {
        public string Address { get; set; }
        public string PortNo { get; set; }
        public string Folder { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Proxy { get; set; }
        public WebDavSslSetting WebDavSslSetting { get; set; }
    }
    public class WebDavSslSetting : DataModelsBase<WebDavSslSetting> { public string Enable { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.PrintFunctionInformationNS
{
    public class InterpreterInfo : DataModelsBase<InterpreterInfo> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class Operation : DataModelsBase<Operation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    /// <summary>
    /// Each of the five properties repeats its element directly under PrintFunctionInformation,
    /// with no wrapper. Each repeated item keeps its content only as raw XmlAnyElement nodes.
    /// </summary>
    public class PrintFunctionInformation : DataModelsBase<PrintFunctionInformation>
    {
        [XmlElement("RawPortInfo")] public RawPortInfo[] RawPortInfo { get; set; }
        [XmlElement("Queue")] public Queue[] Queue { get; set; }
        [XmlElement("PrinterUri")] public PrinterUri[] PrinterUri { get; set; }
        [XmlElement("Operation")] public Operation[] Operation { get; set; }
        [XmlElement("InterpreterInfo")] public InterpreterInfo[] InterpreterInfo { get; set; }
    }
    public class PrinterUri : DataModelsBase<PrinterUri> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class Queue : DataModelsBase<Queue> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class RawPortInfo : DataModelsBase<RawPortInfo> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.ScreenNS
{
    /// <summary>
    /// The screen type returned in DevResExtGetScreen, with ID and Type.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } public string Type { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.Common.ValueListListNS
{
    /// <summary>
    /// The array is declared before ArraySize, and ArraySize is not computed from the array's
    /// length.
    /// </summary>
    public class ValueList : DataModelsBase<ValueList> { [XmlElement("Value")] public string[] Value { get; set; } public string ArraySize { get; set; } }
    public class ValueListList : DataModelsBase<ValueListList>
    {
        [XmlElement("ValueList")] public ValueList[] ValueList { get; set; }
        public string ArraySize { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// Incoming data for the message name registered as DevReqExtAuthenticate. This
    /// ApplicationRegistration has Name, Node and No, the same members as DevReqExtConnectNS's, yet
    /// the two are separate types.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Carries the shared Session, a DeviceInformation with DeviceID only, a User with several
    /// credential strings, LoginInfo with an ID, and an AuthenticationType string. The reply shape
    /// is DevResExtAuthenticate in its own namespace.
    /// </summary>
    public class DevReqExtAuthenticate : DataModelsBase<DevReqExtAuthenticate>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public LoginInfo LoginInfo { get; set; }
        public string AuthenticationType { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class LoginInfo : DataModelsBase<LoginInfo> { public string ID { get; set; } }
    /// <summary>
    /// Password, ServerName, ServerInfo and External are plain strings. The GetData and GetScreen
    /// users have ServerName and ServerInfo but no Password or External, and most other users keep
    /// only ID and Name.
    /// </summary>
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
        public string External { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// Node is its only member, as in the ConfirmStartJob, GetData, GetScreen, Disconnect,
    /// JobStatus and NotifyCloseScreen namespaces.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class BackgroundRemovalSetting : DataModelsBase<BackgroundRemovalSetting>
    {
        public string Value { get; set; }
        public string RemovalLevel { get; set; }
        public BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
    public class BackgroundRemovalType : DataModelsBase<BackgroundRemovalType> { public string Value { get; set; } }
    public class BindingPositionSetting : DataModelsBase<BindingPositionSetting> { public string Value { get; set; } }
    public class BlankPageRemoval : DataModelsBase<BlankPageRemoval> { public string Value { get; set; } }
    public class BookOriginal : DataModelsBase<BookOriginal>
    {
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public FrameErase FrameErase { get; set; }
        public CenterErase CenterErase { get; set; }
    }
    public class Bottom : DataModelsBase<Bottom> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class CenterErase : DataModelsBase<CenterErase> { public string Value { get; set; } public string EraseWidth { get; set; } }
    public class ChangePermissionLevelSetting : DataModelsBase<ChangePermissionLevelSetting> { public string Value { get; set; } }
    public class ColorSetting : DataModelsBase<ColorSetting> { public string Value { get; set; } }
    public class CustomSize : DataModelsBase<CustomSize> { public string X { get; set; } public string Y { get; set; } }
    public class DeleteBlankPageSetting : DataModelsBase<DeleteBlankPageSetting> { public string Value { get; set; } }
    public class DensitySetting : DataModelsBase<DensitySetting> { public string Value { get; set; } public string DensityLevel { get; set; } }
    public class Despeckle : DataModelsBase<Despeckle> { public string Value { get; set; } }
    /// <summary>
    /// Its ScanSetting is a slim tree like StartJob's, but it uses Duplex in place of ScanDuplex
    /// and has no Entry. BoxSetting is the shared Common type.
    /// </summary>
    public class DevReqExtCloseScreen : DataModelsBase<DevReqExtCloseScreen>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public Common.BoxSettingNS.BoxSetting BoxSetting { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class DirectionSetting : DataModelsBase<DirectionSetting> { public string Value { get; set; } }
    /// <summary>
    /// The element this namespace uses where the request namespaces use ScanDuplex, with only a
    /// Value string.
    /// </summary>
    public class Duplex : DataModelsBase<Duplex> { public string Value { get; set; } }
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting> { public string Value { get; set; } }
    public class EncryptionTarget : DataModelsBase<EncryptionTarget> { public string Value { get; set; } }
    /// <summary>
    /// Has only Password, with no Protect string, unlike the AppReqExtStartJobNS and ChangeScreen
    /// versions.
    /// </summary>
    public class EncryptionType : DataModelsBase<EncryptionType> { public Password Password { get; set; } }
    public class EntireFrame : DataModelsBase<EntireFrame> { public string EraseAmount { get; set; } }
    public class Extraction : DataModelsBase<Extraction> { public string Value { get; set; } }
    public class FileTypeSetting : DataModelsBase<FileTypeSetting>
    {
        public string Value { get; set; }
        public PageSetting PageSetting { get; set; }
        public PdfEncryption PdfEncryption { get; set; }
        public Signature Signature { get; set; }
        public OutlinePdf OutlinePdf { get; set; }
        public PdfViewModeSetting PdfViewModeSetting { get; set; }
        public PdfWebOptimization PdfWebOptimization { get; set; }
        public SearchablePDF SearchablePDF { get; set; }
        public PDFDocumentProperties PDFDocumentProperties { get; set; }
        public OcrSetting OcrSetting { get; set; }
    }
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public EntireFrame EntireFrame { get; set; }
        public Separate Separate { get; set; }
    }
    public class Left : DataModelsBase<Left> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
    }
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting> { public string Value { get; set; } public string PhotoType { get; set; } }
    public class OriginalsSetting : DataModelsBase<OriginalsSetting> { public SettingDetails SettingDetails { get; set; } }
    public class OutlinePdf : DataModelsBase<OutlinePdf> { public string Value { get; set; } }
    public class PDFDocumentProperties : DataModelsBase<PDFDocumentProperties>
    {
        public string FileNameSetToTitle { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public string SubTitle { get; set; }
        public string Keyword { get; set; }
    }
    public class PageSetting : DataModelsBase<PageSetting> { public string Value { get; set; } public string SeparationNumber { get; set; } }
    public class Password : DataModelsBase<Password> { public string EncryptedPassword { get; set; } public string DocumentPermissionPassword { get; set; } }
    /// <summary>
    /// Declares Extraction before EncryptionTarget, the reverse of the two request namespaces.
    /// </summary>
    public class PdfEncryption : DataModelsBase<PdfEncryption>
    {
        public string Value { get; set; }
        public EncryptionLevelSetting EncryptionLevelSetting { get; set; }
        public PrintingAllowedLevelSetting PrintingAllowedLevelSetting { get; set; }
        public Extraction Extraction { get; set; }
        public EncryptionTarget EncryptionTarget { get; set; }
        public ChangePermissionLevelSetting ChangePermissionLevelSetting { get; set; }
        public EncryptionType EncryptionType { get; set; }
    }
    public class PdfViewModeSetting : DataModelsBase<PdfViewModeSetting> { public string Value { get; set; } public string ViewMode { get; set; } }
    public class PdfWebOptimization : DataModelsBase<PdfWebOptimization> { public string Value { get; set; } }
    public class PrintingAllowedLevelSetting : DataModelsBase<PrintingAllowedLevelSetting> { public string Value { get; set; } }
    public class ResolutionSetting : DataModelsBase<ResolutionSetting> { public string Value { get; set; } }
    public class Right : DataModelsBase<Right> { public string Value { get; set; } public string EraseAmount { get; set; } }
    /// <summary>
    /// The same blocks as the StartJob ScanSetting, except that Entry is absent and duplex comes
    /// through the Duplex property.
    /// </summary>
    public class ScanSetting : DataModelsBase<ScanSetting>
    {
        public FileTypeSetting FileTypeSetting { get; set; }
        public ResolutionSetting ResolutionSetting { get; set; }
        public ColorSetting ColorSetting { get; set; }
        public ScanSizeSetting ScanSizeSetting { get; set; }
        public DirectionSetting DirectionSetting { get; set; }
        public Duplex Duplex { get; set; }
        public BindingPositionSetting BindingPositionSetting { get; set; }
        public OriginalTypeSetting OriginalTypeSetting { get; set; }
        public BackgroundRemovalSetting BackgroundRemovalSetting { get; set; }
        public DensitySetting DensitySetting { get; set; }
        public Sharpness Sharpness { get; set; }
        public OriginalsSetting OriginalsSetting { get; set; }
        public Despeckle Despeckle { get; set; }
        public BlankPageRemoval BlankPageRemoval { get; set; }
        public BookOriginal BookOriginal { get; set; }
        public SeparateScan SeparateScan { get; set; }
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string FixedFormSize { get; set; }
        public CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
    }
    /// <summary>
    /// Only Type, with no ID, unlike the other Screen classes in this document.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public string Type { get; set; } }
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
    }
    public class Separate : DataModelsBase<Separate>
    {
        public Top Top { get; set; }
        public Bottom Bottom { get; set; }
        public Left Left { get; set; }
        public Right Right { get; set; }
    }
    public class SeparateScan : DataModelsBase<SeparateScan> { public string Value { get; set; } }
    public class SettingDetails : DataModelsBase<SettingDetails>
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }
    }
    public class Sharpness : DataModelsBase<Sharpness> { public string Value { get; set; } }
    public class Signature : DataModelsBase<Signature> { public string Value { get; set; } public string Type { get; set; } }
    public class Top : DataModelsBase<Top> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtConfirmStartJobNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Preview is a plain string. Session is the shared Common type, so it can be compared with the
    /// Session returned in DevResExtConnect without conversion.
    /// </summary>
    public class DevReqExtConfirmStartJob : DataModelsBase<DevReqExtConfirmStartJob>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public string Preview { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtConnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Unlike most device messages here, it carries no Session. The reply type DevResExtConnect is
    /// where a Common.SessionNS.Session appears, and that same type is carried by later requests
    /// and device messages.
    /// </summary>
    public class DevReqExtConnect : DataModelsBase<DevReqExtConnect>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtGetDataNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Its Screen has ID and Type, and Langcode is a plain string. The User here adds ServerName
    /// and ServerInfo to ID and Name.
    /// </summary>
    public class DevReqExtGetData : DataModelsBase<DevReqExtGetData>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public string Langcode { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } public string Type { get; set; } }
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtGetScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Carries the shared Common.EventInfoNS.EventInfo, whose Screen has only an ID, plus a
    /// Langcode string.
    /// </summary>
    public class DevReqExtGetScreen : DataModelsBase<DevReqExtGetScreen>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Common.EventInfoNS.EventInfo EventInfo { get; set; }
        public string Langcode { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// Reply shape for the DevReqExtAuthenticate message. It has Result, the strings RequestInfo,
    /// GUID, Message and Track, a User with ID and Name, and UserInformation, whose children are
    /// kept only as raw XmlAnyElement nodes.
    /// </summary>
    public class DevResExtAuthenticate : DataModelsBase<DevResExtAuthenticate>
    {
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public string RequestInfo { get; set; }
        public string GUID { get; set; }
        public string Message { get; set; }
        public string Track { get; set; }
        public UserInformation UserInformation { get; set; }
    }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    public class UserInformation : DataModelsBase<UserInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtCloseScreenNS
{
    /// <summary>
    /// Besides Result it has DisplayError as a string, the same pair used by
    /// DevResExtConfirmStartJob.
    /// </summary>
    public class DevResExtCloseScreen : DataModelsBase<DevResExtCloseScreen>
    {
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtConfirmStartJobNS
{
    public class DevResExtConfirmStartJob : DataModelsBase<DevResExtConfirmStartJob>
    {
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtConnectNS
{
    /// <summary>
    /// Pairs Result with the shared Common.SessionNS.Session, the same type later requests such as
    /// AppReqExtStartJob carry in their Session property.
    /// </summary>
    public class DevResExtConnect : DataModelsBase<DevResExtConnect>
    {
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtGetDataNS
{
    /// <summary>
    /// Type is a string next to OptionalMessageData. That holds a Value, an Icon with No, and a
    /// list of MessageButton objects, each with Name and ID.
    /// </summary>
    public class DevResExtGetData : DataModelsBase<DevResExtGetData>
    {
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
    }
    public class Icon : DataModelsBase<Icon> { public string No { get; set; } }
    public class MessageButton : DataModelsBase<MessageButton> { public string Name { get; set; } public string ID { get; set; } }
    public class OptionalMessageData : DataModelsBase<OptionalMessageData>
    {
        public string Value { get; set; }
        public Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }
    }
    /// <summary>
    /// Repeats MessageButton objects rather than strings. ArraySize is set separately from the
    /// array.
    /// </summary>
    public class OptionalMessageList : DataModelsBase<OptionalMessageList>
    {
        public string ArraySize { get; set; }
        [XmlElement("MessageButton")] public MessageButton[] MessageButton { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Returns a Common.ScreenNS.Screen. It has the same members as AppReqExtChangeScreenNS.Screen
    /// but is a different type.
    /// </summary>
    public class DevResExtGetScreen : DataModelsBase<DevResExtGetScreen>
    {
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevRptExtDisconnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// A report name registered with AddReport. It carries Node, DeviceID and the shared Session.
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase<DevRptExtDisconnect>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevRptExtJobStatusNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class BasicInformation : DataModelsBase<BasicInformation> { public string JobID { get; set; } public string DriverJobID { get; set; } }
    /// <summary>
    /// Every member is a string, so no set of allowed status or event values is enforced here.
    /// </summary>
    public class Configuration : DataModelsBase<Configuration>
    {
        public string Status { get; set; }
        public string ScanEvent { get; set; }
        public string PullPrintEvent { get; set; }
        public string ResultInformation { get; set; }
        public string StoppedState { get; set; }
    }
    /// <summary>
    /// A report carrying the shared Session, a Node-only registration, DeviceID, a User with ID and
    /// Name, and JobInformation.
    /// </summary>
    public class DevRptExtJobStatus : DataModelsBase<DevRptExtJobStatus>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public JobInformation JobInformation { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// JobType is a string next to three nested blocks for identifiers, status strings and original
    /// counts.
    /// </summary>
    public class JobInformation : DataModelsBase<JobInformation>
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }
        public OriginalInformation OriginalInformation { get; set; }
        public string JobType { get; set; }
    }
    /// <summary>
    /// NoOfStes is the element name as spelled. Both counts are strings, so a reader must parse
    /// them, and empty or non-numeric text stays as received.
    /// </summary>
    public class OriginalInformation : DataModelsBase<OriginalInformation> { public string NoOfStes { get; set; } public string NoOfOriginals { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Reason is a string, and EventInfo is this namespace's own type, not the Common one.
    /// </summary>
    public class CloseInfo : DataModelsBase<CloseInfo> { public string Reason { get; set; } public EventInfo EventInfo { get; set; } }
    public class DevRptExtNotifyCloseScreen : DataModelsBase<DevRptExtNotifyCloseScreen>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public CloseInfo CloseInfo { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Holds a Screen ID and a Source ID. It is separate from Common.EventInfoNS.EventInfo, which
    /// has Type and Screen but no Source.
    /// </summary>
    public class EventInfo : DataModelsBase<EventInfo> { public Screen Screen { get; set; } public Source Source { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } }
    public class Source : DataModelsBase<Source> { public string ID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}
