// Message classes of MessageGeneralBrowser4_8Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.AddressInfoNS
{
    /// <summary>
    /// Addresses one device; MainControlManager's string constructor fills only IPAddress and
    /// leaves MacAddress null. Like every class in this file, it passes its own type as the type
    /// argument of DataModelsBase, so base members typed by that argument refer to this class.
    /// </summary>
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.AnyParameterListNS
{
    /// <summary>
    /// With XmlElement on the array, XmlSerializer writes each item as its own AnyParameter element
    /// directly inside AnyParameterList, with no wrapping array element. ArraySize is a separate
    /// string that nothing here derives from the array's length, so whoever fills the array sets
    /// ArraySize on its own.
    /// </summary>
    public class AnyParameterList : DataModelsBase<AnyParameterList> { public string ArraySize { get; set; } [XmlElement("AnyParameter")] public string[] AnyParameter { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ApplicationRegistrationNS
{
    /// <summary>
    /// The shared shape with Name, ID, Node and No. Several message namespaces below declare their
    /// own ApplicationRegistration with fewer fields, often Node alone, and those types cannot be
    /// assigned to or from this one.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.BoxSettingNS
{
    /// <summary>
    /// BoxID and DocID are strings with no format check; DevReqExtCloseScreen carries this type as
    /// its BoxSetting.
    /// </summary>
    public class BoxSetting : DataModelsBase<BoxSetting> { public string BoxID { get; set; } public string DocID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.EventInfoNS
{
    public class Screen : DataModelsBase<Screen> { public String ID { get; set; } }
    /// <summary>
    /// Type and the nested Screen are independent members; DevReqExtGetScreen carries this class as
    /// its EventInfo, and its Screen holds only an ID.
    /// </summary>
    public class EventInfo : DataModelsBase<EventInfo> { public String Type { get; set; } public Screen Screen { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.FaultNS
{
    /// <summary>
    /// The innermost part of a fault. Fault.detail.Result holds this, so reaching ErrorDescription
    /// from a Fault takes three property steps, and any of them is null when it was never set.
    /// </summary>
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    /// <summary>
    /// The class and its property keep lower-case names. Under XmlSerializer's default mapping a
    /// member's name is its element name, so renaming them changes the XML they map to.
    /// </summary>
    public class detail : DataModelsBase<detail> { public FaultResult Result { get; set; } }
    public class Fault : DataModelsBase<Fault>
    {
        /// <summary>
        /// Lower-case for the same reason as detail; a Fault is reached from StatusErrorInfo, next
        /// to a Result.
        /// </summary>
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.FunctionLimitationNS
{
    /// <summary>
    /// Per-function detail strings for colour output; OutputLimitation places this under ColorPrint
    /// and ColorSendDetail under ColorSend.
    /// </summary>
    public class ColorPrintDetail : DataModelsBase<ColorPrintDetail>
    {
        public string PrintDetail { get; set; }
        public string PrintSendDetail { get; set; }
        public string CopyDetail { get; set; }
    }
    public class ColorSendDetail : DataModelsBase<ColorSendDetail> { public string ScanDetail { get; set; } public string FaxDetail { get; set; } }
    /// <summary>
    /// ColorPrint and ColorSend each come with a detail object, while MonochromePrint is a lone
    /// string with none.
    /// </summary>
    public class OutputLimitation : DataModelsBase<OutputLimitation>
    {
        public string ColorPrint { get; set; }
        public ColorPrintDetail ColorPrintDetail { get; set; }
        public string MonochromePrint { get; set; }
        public string ColorSend { get; set; }
        public ColorSendDetail ColorSendDetail { get; set; }
    }
    /// <summary>
    /// Every limit is a string, including PrintColorJobLimit, and this class does no numeric or
    /// boolean parsing. DevReqExtNotifyFunctionLimitation carries this beside its
    /// RequestEnableInformation tree.
    /// </summary>
    public class FunctionLimitation : DataModelsBase<FunctionLimitation>
    {
        public string Print { get; set; }
        public string PrintSend { get; set; }
        public string Scan { get; set; }
        public string Copy { get; set; }
        public string Fax { get; set; }
        public string Box { get; set; }
        public string WebBrowser { get; set; }
        public string PrintColorJobLimit { get; set; }
        public OutputLimitation OutputLimitation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// The version parts are strings, so comparing versions needs parsing by whoever reads them:
    /// compared as strings, "10" sorts before "9".
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// BindMode items serialize as repeated BindMode elements inside BindModeList, the same array
    /// pattern as AnyParameterList. ArraySize is set separately from the array.
    /// </summary>
    public class BindModeList : DataModelsBase<BindModeList> { public string ArraySize { get; set; } [XmlElement("BindMode")] public string[] BindMode { get; set; } }
    public class BindSelectionItem : DataModelsBase<BindSelectionItem> { public BindModeList BindModeList { get; set; } }
    /// <summary>
    /// Value, Protect and the list of selectable modes sit side by side.
    /// DevReqExtStartJobNS.PrintSetting uses this Common Bind, while DevReqExtCloseScreenNS
    /// declares its own Bind holding only Value.
    /// </summary>
    public class Bind : DataModelsBase<Bind>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public BindSelectionItem BindSelectionItem { get; set; }
    }
    /// <summary>
    /// The same layout as Bind, with StapleMode elements; DevReqExtStartJobNS.PrintSetting also
    /// takes this Common type.
    /// </summary>
    public class StapleModeList : DataModelsBase<StapleModeList> { public string ArraySize { get; set; } [XmlElement("StapleMode")] public string[] StapleMode { get; set; } }
    public class StapleSelectionItem : DataModelsBase<StapleSelectionItem> { public StapleModeList StapleModeList { get; set; } }
    public class Staple : DataModelsBase<Staple>
    {
        public string Value { get; set; }
        public string Protect { get; set; }
        public StapleSelectionItem StapleSelectionItem { get; set; }
    }
    /// <summary>
    /// The global:: prefix resolves AssortmentSelectionItem from the root namespace, so a nested
    /// type or namespace with the same short name cannot capture it.
    /// </summary>
    public class Assortment : DataModelsBase<Assortment> { public string Value { get; set; } public string Protect { get; set; } public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.PrintSettingNS.AssortmentSelectionItem AssortmentSelectionItem { get; set; } }
    public class TimeKindModeList : DataModelsBase<TimeKindModeList> { public string ArraySize { get; set; } [XmlElement("TimeKindMode")] public string[] TimeKindMode { get; set; } }
    public class TimeKindSelectionItem : DataModelsBase<TimeKindSelectionItem> { public TimeKindModeList TimeKindModeList { get; set; } }
    /// <summary>
    /// This Common TimeKind adds a selection list. DevReqExtStartJobNS.DateStamp uses it, whereas
    /// DevReqExtCloseScreenNS declares a TimeKind with Value alone.
    /// </summary>
    public class TimeKind : DataModelsBase<TimeKind> { public string Value { get; set; } public TimeKindSelectionItem TimeKindSelectionItem { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS
{
    /// <summary>
    /// Code and Description are strings. InvalidCombination is named by its full global:: path for
    /// the same reason as AssortmentSelectionItem.
    /// </summary>
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.InvalidCombination InvalidCombination { get; set; } }
    /// <summary>
    /// Every DevRes message here and StatusErrorInfo hold this type, so a change to it changes all
    /// of their shapes at once.
    /// </summary>
    public class Result : DataModelsBase<Result> { public string ResultInfo { get; set; } public ErrorInfo ErrorInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.SessionNS
{
    /// <summary>
    /// The common session ID. DevReqExtStartJobNS declares a separate Session with the same ID
    /// field, and the two types cannot be assigned to each other.
    /// </summary>
    public class Session : DataModelsBase<Session> { public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// Unlike the message classes, the log settings use int for OutputType and MaxSize; this class
    /// defines neither their codes nor their units.
    /// </summary>
    public class LogInfo : DataModelsBase<LogInfo>
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
    public class CommonLibrarySetting : DataModelsBase<CommonLibrarySetting> { public LogInfo LogInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// DeviceID alone. Each message namespace declares its own DeviceInformation of this shape, so
    /// they are distinct types despite identical fields.
    /// </summary>
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Password is a plain string property with no XmlIgnore, so it is part of the request's
    /// serialized form like the other fields. ServerName, ServerInfo and External are strings too.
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
    public class AuthenticationDevice : DataModelsBase<AuthenticationDevice>
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
        public string CardType { get; set; }
    }
    /// <summary>
    /// Holds only an ID, which is separate from User.ID in the same request.
    /// </summary>
    public class LoginInfo : DataModelsBase<LoginInfo> { public string ID { get; set; } }
    /// <summary>
    /// Attribute strings for the user. This class requires none of them, and XmlSerializer leaves
    /// any that is absent from the XML at null.
    /// </summary>
    public class ExtUserAttributeInfo : DataModelsBase<ExtUserAttributeInfo>
    {
        public string EmployeeId { get; set; }
        public string UserName { get; set; }
        public string DivisionName { get; set; }
        public string CompanyName { get; set; }
        public string MailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
    /// <summary>
    /// Authenticate's own ApplicationRegistration has Name, Node and No but no ID, unlike the
    /// Common version.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Name { get; set; } public string Node { get; set; } public string No { get; set; } }
    /// <summary>
    /// theSignedForm is used as an element name as it stands. FileStream has XmlIgnore, so
    /// XmlSerializer skips the file content, and it is set and read on the object itself, next to
    /// FileName.
    /// </summary>
    public class DevReqExtAuthenticate : DataModelsBase<DevReqExtAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore] public System.IO.Stream FileStream { get; set; }
        public Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }
        public LoginInfo LoginInfo { get; set; }
        public ExtUserAttributeInfo ExtUserAttributeInfo { get; set; }
        /// <summary>
        /// AuthenticationType is a free string; this class holds no list of accepted values.
        /// </summary>
        public string AuthenticationType { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// CloseScreen's registration carries Node only, as do most of the message-specific
    /// ApplicationRegistration types below.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// CloseScreen's User has ID and Name only, without the ServerName and ServerInfo that
    /// GetData's User has.
    /// </summary>
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string Type { get; set; } }
    /// <summary>
    /// Each print option is a wrapper holding one Value string rather than a bare string. An option
    /// absent from the XML stays a null object, while an empty element gives an object whose Value
    /// was not filled, so the two can be told apart; for example, two copies arrive as Copies.Value
    /// "2".
    /// </summary>
    public class Copies : DataModelsBase<Copies> { public string Value { get; set; } }
    public class Duplex : DataModelsBase<Duplex> { public string Value { get; set; } }
    public class Color : DataModelsBase<Color> { public string Value { get; set; } }
    public class Bind : DataModelsBase<Bind> { public string Value { get; set; } }
    public class Staple : DataModelsBase<Staple> { public string Value { get; set; } }
    public class Punch : DataModelsBase<Punch> { public string Value { get; set; } }
    public class Assortment : DataModelsBase<Assortment> { public string Value { get; set; } }
    public class DateStampOn : DataModelsBase<DateStampOn> { public string Value { get; set; } }
    public class DateKind : DataModelsBase<DateKind> { public string Value { get; set; } }
    public class TimeKind : DataModelsBase<TimeKind> { public string Value { get; set; } }
    public class DatePosition : DataModelsBase<DatePosition> { public string Value { get; set; } }
    public class DateOnlyFirstPage : DataModelsBase<DateOnlyFirstPage> { public string Value { get; set; } }
    public class DateColor : DataModelsBase<DateColor> { public string Value { get; set; } }
    /// <summary>
    /// Groups six single-Value wrappers declared just above. TimeKind here is this namespace's
    /// Value-only type, not the Common one with a selection list.
    /// </summary>
    public class DateStamp : DataModelsBase<DateStamp>
    {
        public DateStampOn DateStampOn { get; set; }
        public DateKind DateKind { get; set; }
        public TimeKind TimeKind { get; set; }
        public DatePosition DatePosition { get; set; }
        public DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public DateColor DateColor { get; set; }
    }
    public class JimonBackground : DataModelsBase<JimonBackground> { public string Value { get; set; } }
    public class JimonAngle : DataModelsBase<JimonAngle> { public string Value { get; set; } }
    public class JimonColor : DataModelsBase<JimonColor> { public string Value { get; set; } }
    public class JimonComposition : DataModelsBase<JimonComposition> { public string Value { get; set; } }
    public class CopyGuard : DataModelsBase<CopyGuard> { public string Value { get; set; } }
    /// <summary>
    /// The first five members use wrappers declared in this namespace. The rest are written as full
    /// global:: paths into the same namespace, which resolve to the same place but cannot be
    /// shadowed by nested names.
    /// </summary>
    public class Jimon : DataModelsBase<Jimon>
    {
        public JimonBackground JimonBackground { get; set; }
        public JimonAngle JimonAngle { get; set; }
        public JimonColor JimonColor { get; set; }
        public JimonComposition JimonComposition { get; set; }
        public CopyGuard CopyGuard { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonOn JimonOn { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonPattern JimonPattern { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonPatternIndex JimonPatternIndex { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonDateKind JimonDateKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonTimeKind JimonTimeKind { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonEffect JimonEffect { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonNumberForm JimonNumberForm { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonStartNumber JimonStartNumber { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonStyle JimonStyle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonDensity JimonDensity { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonContrast JimonContrast { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.JimonLangcode JimonLangcode { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.PasswordCopy PasswordCopy { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.PasswordCopyKey PasswordCopyKey { get; set; }
    }
    /// <summary>
    /// Collects a closing screen's print options; MediaSource through OutTray use full global::
    /// paths like the later Jimon members.
    /// </summary>
    public class PrintSetting : DataModelsBase<PrintSetting>
    {
        public Copies Copies { get; set; }
        public Duplex Duplex { get; set; }
        public Color Color { get; set; }
        public Bind Bind { get; set; }
        public Staple Staple { get; set; }
        public Punch Punch { get; set; }
        public Assortment Assortment { get; set; }
        public DateStamp DateStamp { get; set; }
        public Jimon Jimon { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.MediaSource MediaSource { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.OutputStyle OutputStyle { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.PageStamp PageStamp { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.Paperfold Paperfold { get; set; }
        public global::DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS.OutTray OutTray { get; set; }
    }
    /// <summary>
    /// Value and SeparationNumber are both strings, with no numeric check here.
    /// </summary>
    public class PageSetting : DataModelsBase<PageSetting> { public string Value { get; set; } public string SeparationNumber { get; set; } }
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting> { public string Value { get; set; } }
    public class PrintingAllowedLevelSetting : DataModelsBase<PrintingAllowedLevelSetting> { public string Value { get; set; } }
    public class Extraction : DataModelsBase<Extraction> { public string Value { get; set; } }
    public class EncryptionTarget : DataModelsBase<EncryptionTarget> { public string Value { get; set; } }
    public class ChangePermissionLevelSetting : DataModelsBase<ChangePermissionLevelSetting> { public string Value { get; set; } }
    /// <summary>
    /// Both passwords are ordinary serialized string properties, reached through
    /// PdfEncryption.EncryptionType.Password.
    /// </summary>
    public class Password : DataModelsBase<Password> { public string EncryptedPassword { get; set; } public string DocumentPermissionPassword { get; set; } }
    public class EncryptionType : DataModelsBase<EncryptionType> { public Password Password { get; set; } }
    /// <summary>
    /// Value sits next to six setting objects; this class does not decide which of them a reader
    /// honours for a given Value.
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
    public class Signature : DataModelsBase<Signature> { public string Value { get; set; } public string Type { get; set; } }
    public class OutlinePdf : DataModelsBase<OutlinePdf> { public string Value { get; set; } }
    public class PdfViewModeSetting : DataModelsBase<PdfViewModeSetting> { public string Value { get; set; } public string ViewMode { get; set; } }
    public class PdfWebOptimization : DataModelsBase<PdfWebOptimization> { public string Value { get; set; } }
    /// <summary>
    /// SearchablePDF and OcrSetting both have LanguageSelection and AdjustRotation fields but are
    /// separate objects, so setting one leaves the other untouched.
    /// </summary>
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
    }
    public class PDFDocumentProperties : DataModelsBase<PDFDocumentProperties>
    {
        public string FileNameSetToTitle { get; set; }
        public string Title { get; set; }
        public string CreatedBy { get; set; }
        public string SubTitle { get; set; }
        public string Keyword { get; set; }
    }
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
    }
    /// <summary>
    /// File-type settings: one Value string plus a sub-object for each PDF and OCR feature, each of
    /// which stays null unless set.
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
    public class ResolutionSetting : DataModelsBase<ResolutionSetting> { public string Value { get; set; } }
    public class ColorSetting : DataModelsBase<ColorSetting> { public string Value { get; set; } }
    /// <summary>
    /// X and Y are strings, so a custom size such as X "210", Y "297" must be parsed by whoever
    /// reads it; the unit is not stated here.
    /// </summary>
    public class CustomSize : DataModelsBase<CustomSize> { public string X { get; set; } public string Y { get; set; } }
    /// <summary>
    /// Value, FixedFormSize, CustomSize and PhotoSize coexist, and nothing in this class limits a
    /// request to one of them.
    /// </summary>
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string FixedFormSize { get; set; }
        public CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
    }
    public class DirectionSetting : DataModelsBase<DirectionSetting> { public string Value { get; set; } }
    public class BindingPositionSetting : DataModelsBase<BindingPositionSetting> { public string Value { get; set; } }
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting> { public string Value { get; set; } public string PhotoType { get; set; } }
    public class BackgroundRemovalType : DataModelsBase<BackgroundRemovalType> { public string Value { get; set; } }
    /// <summary>
    /// RemovalLevel and the BackgroundRemovalType object sit beside Value as independent fields.
    /// </summary>
    public class BackgroundRemovalSetting : DataModelsBase<BackgroundRemovalSetting>
    {
        public string Value { get; set; }
        public string RemovalLevel { get; set; }
        public BackgroundRemovalType BackgroundRemovalType { get; set; }
    }
    public class DensitySetting : DataModelsBase<DensitySetting> { public string Value { get; set; } public string DensityLevel { get; set; } }
    public class Sharpness : DataModelsBase<Sharpness> { public string Value { get; set; } }
    /// <summary>
    /// Four original-type flags as strings; OriginalsSetting wraps them and has no Value of its
    /// own.
    /// </summary>
    public class SettingDetails : DataModelsBase<SettingDetails>
    {
        public string MixedOriginal { get; set; }
        public string ThinPaperOriginal { get; set; }
        public string ZFoldedOriginal { get; set; }
        public string LongOriginal { get; set; }
    }
    public class OriginalsSetting : DataModelsBase<OriginalsSetting> { public SettingDetails SettingDetails { get; set; } }
    public class Despeckle : DataModelsBase<Despeckle> { public string Value { get; set; } }
    public class BlankPageRemoval : DataModelsBase<BlankPageRemoval> { public string Value { get; set; } }
    /// <summary>
    /// EntireFrame has one EraseAmount for the whole frame, while Separate holds Top, Bottom, Left
    /// and Right, each with its own Value and EraseAmount. FrameErase carries both shapes alongside
    /// FrameEraseType.
    /// </summary>
    public class EntireFrame : DataModelsBase<EntireFrame> { public string EraseAmount { get; set; } }
    public class Top : DataModelsBase<Top> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class Bottom : DataModelsBase<Bottom> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class Left : DataModelsBase<Left> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class Right : DataModelsBase<Right> { public string Value { get; set; } public string EraseAmount { get; set; } }
    public class Separate : DataModelsBase<Separate>
    {
        public Top Top { get; set; }
        public Bottom Bottom { get; set; }
        public Left Left { get; set; }
        public Right Right { get; set; }
    }
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public EntireFrame EntireFrame { get; set; }
        public Separate Separate { get; set; }
    }
    public class CenterErase : DataModelsBase<CenterErase> { public string Value { get; set; } public string EraseWidth { get; set; } }
    /// <summary>
    /// Book-original settings nest FrameErase and CenterErase; CenterErase's EraseWidth is a string
    /// like the erase amounts.
    /// </summary>
    public class BookOriginal : DataModelsBase<BookOriginal>
    {
        public string Value { get; set; }
        public string OutputMethod { get; set; }
        public string OpeningMethod { get; set; }
        public FrameErase FrameErase { get; set; }
        public CenterErase CenterErase { get; set; }
    }
    public class SeparateScan : DataModelsBase<SeparateScan> { public string Value { get; set; } }
    public class DeleteBlankPageSetting : DataModelsBase<DeleteBlankPageSetting> { public string Value { get; set; } }
    /// <summary>
    /// Scan settings reuse this namespace's Duplex wrapper, the same type PrintSetting.Duplex uses,
    /// so a change to Duplex alters both.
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
    /// <summary>
    /// A close-screen request can carry print, scan and box settings together; each is a separate
    /// reference that is null when absent, and BoxSetting comes from Common.BoxSettingNS.
    /// </summary>
    public class DevReqExtCloseScreen : DataModelsBase<DevReqExtCloseScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public PrintSetting PrintSetting { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public Common.BoxSettingNS.BoxSetting BoxSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtConfirmStartJobNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    /// <summary>
    /// Preview and JobType are strings; this class fixes no set of values for either.
    /// </summary>
    public class DevReqExtConfirmStartJob : DataModelsBase<DevReqExtConfirmStartJob>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public string Preview { get; set; }
        public string JobType { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtConnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Like Authenticate, Connect's registration carries Name, Node and No. Langcode is a plain
    /// string, and Session is the Common type.
    /// </summary>
    public class DevReqExtConnect : DataModelsBase<DevReqExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtGetDataNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// GetData and GetScreen each declare a User with ServerName and ServerInfo as well as ID and
    /// Name; the two have the same shape but are separate types.
    /// </summary>
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
    /// <summary>
    /// This Screen holds ID and Type, matching Common.ScreenNS.Screen in shape but not in type.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } public string Type { get; set; } }
    public class DevReqExtGetData : DataModelsBase<DevReqExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtGetScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
    public class DevReqExtGetScreen : DataModelsBase<DevReqExtGetScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Common.EventInfoNS.EventInfo EventInfo { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtNotifyFunctionLimitationNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public String DeviceID { get; set; } }
    public class ScanJobInformation : DataModelsBase<ScanJobInformation> { public string Enable { get; set; } }
    public class PullPrintJobInformation : DataModelsBase<PullPrintJobInformation> { public string Enable { get; set; } }
    /// <summary>
    /// Two Enable flags, for scan and pull-print jobs. Every Enable in this namespace is a string;
    /// some are declared as String, which is the same type.
    /// </summary>
    public class JobRequestInformation : DataModelsBase<JobRequestInformation> { public ScanJobInformation ScanJobInformation { get; set; } public PullPrintJobInformation PullPrintJobInformation { get; set; } }
    public class BrowserReloadInformation : DataModelsBase<BrowserReloadInformation> { public string Enable { get; set; } }
    public class JobListInformation : DataModelsBase<JobListInformation> { public String Enable { get; set; } }
    public class PrintSettingInformation : DataModelsBase<PrintSettingInformation> { public string Enable { get; set; } }
    public class ScanSettingInformation : DataModelsBase<ScanSettingInformation> { public string Enable { get; set; } }
    public class BoxSettingInformation : DataModelsBase<BoxSettingInformation> { public string Enable { get; set; } }
    public class OptionalMessageInformation : DataModelsBase<OptionalMessageInformation> { public string Enable { get; set; } }
    /// <summary>
    /// Six Enable flags covering screen-change requests, each in its own wrapper, so an absent flag
    /// stays a null object.
    /// </summary>
    public class ChangeScreenRequestInformation : DataModelsBase<ChangeScreenRequestInformation>
    {
        public BrowserReloadInformation BrowserReloadInformation { get; set; }
        public JobListInformation JobListInformation { get; set; }
        public PrintSettingInformation PrintSettingInformation { get; set; }
        public ScanSettingInformation ScanSettingInformation { get; set; }
        public BoxSettingInformation BoxSettingInformation { get; set; }
        public OptionalMessageInformation OptionalMessageInformation { get; set; }
    }
    public class CopyInformation : DataModelsBase<CopyInformation> { public String Enable { get; set; } }
    public class FaxScanInformation : DataModelsBase<FaxScanInformation> { public String Enable { get; set; } }
    public class BoxInformation : DataModelsBase<BoxInformation> { public string Enable { get; set; } }
    public class BrowserInformation : DataModelsBase<BrowserInformation> { public string Enable { get; set; } }
    public class ImagePanelInformation : DataModelsBase<ImagePanelInformation> { public String Enable { get; set; } }
    public class MyPanelInformation : DataModelsBase<MyPanelInformation> { public String Enable { get; set; } }
    public class ApplicationListInformation : DataModelsBase<ApplicationListInformation> { public string Enable { get; set; } }
    public class ScanTypeDInformation : DataModelsBase<ScanTypeDInformation> { public string Enable { get; set; } }
    public class ScanTypeSInformation : DataModelsBase<ScanTypeSInformation> { public string Enable { get; set; } }
    public class PullPrintInformation : DataModelsBase<PullPrintInformation> { public string Enable { get; set; } }
    public class ScanBrowserInformation : DataModelsBase<ScanBrowserInformation> { public string Enable { get; set; } }
    public class PullPrintBrowserInformation : DataModelsBase<PullPrintBrowserInformation> { public string Enable { get; set; } }
    public class BrowserLauncherInformation : DataModelsBase<BrowserLauncherInformation> { public string Enable { get; set; } }
    public class PullPrintUseGeneralBrowser : DataModelsBase<PullPrintUseGeneralBrowser> { public string Enable { get; set; } }
    public class ScanUseGeneralBrowser : DataModelsBase<ScanUseGeneralBrowser> { public string Enable { get; set; } }
    /// <summary>
    /// Two levels deeper than the other flags: reached as
    /// ApplicationStartRequestInformation.OpenAPIApplicationInformation.GeneralBrowserInformation,
    /// then PullPrintUseGeneralBrowser or ScanUseGeneralBrowser.
    /// </summary>
    public class GeneralBrowserInformation : DataModelsBase<GeneralBrowserInformation> { public PullPrintUseGeneralBrowser PullPrintUseGeneralBrowser { get; set; } public ScanUseGeneralBrowser ScanUseGeneralBrowser { get; set; } }
    /// <summary>
    /// Seven members: six Enable wrappers plus the GeneralBrowserInformation group.
    /// </summary>
    public class OpenAPIApplicationInformation : DataModelsBase<OpenAPIApplicationInformation>
    {
        public ScanTypeDInformation ScanTypeDInformation { get; set; }
        public ScanTypeSInformation ScanTypeSInformation { get; set; }
        public PullPrintInformation PullPrintInformation { get; set; }
        public ScanBrowserInformation ScanBrowserInformation { get; set; }
        public PullPrintBrowserInformation PullPrintBrowserInformation { get; set; }
        public BrowserLauncherInformation BrowserLauncherInformation { get; set; }
        public GeneralBrowserInformation GeneralBrowserInformation { get; set; }
    }
    /// <summary>
    /// Eight members: seven Enable wrappers for built-in functions and the nested
    /// OpenAPIApplicationInformation group.
    /// </summary>
    public class ApplicationStartRequestInformation : DataModelsBase<ApplicationStartRequestInformation>
    {
        public CopyInformation CopyInformation { get; set; }
        public FaxScanInformation FaxScanInformation { get; set; }
        public BoxInformation BoxInformation { get; set; }
        public BrowserInformation BrowserInformation { get; set; }
        public ImagePanelInformation ImagePanelInformation { get; set; }
        public MyPanelInformation MyPanelInformation { get; set; }
        public ApplicationListInformation ApplicationListInformation { get; set; }
        public OpenAPIApplicationInformation OpenAPIApplicationInformation { get; set; }
    }
    /// <summary>
    /// The root of the request-enable tree, with job, screen-change and application-start groups.
    /// Each is a reference that may be null, so reading a deep flag needs a null check at every
    /// level.
    /// </summary>
    public class RequestEnableInformation : DataModelsBase<RequestEnableInformation>
    {
        public JobRequestInformation JobRequestInformation { get; set; }
        public ChangeScreenRequestInformation ChangeScreenRequestInformation { get; set; }
        public ApplicationStartRequestInformation ApplicationStartRequestInformation { get; set; }
    }
    /// <summary>
    /// Carries the device's function limits and the request-enable tree in one message. Its args
    /// class pairs it with DevResExtNotifyFunctionLimitation, which holds only FunctionVersion and
    /// Result.
    /// </summary>
    public class DevReqExtNotifyFunctionLimitation : DataModelsBase<DevReqExtNotifyFunctionLimitation>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation { get; set; }
        public RequestEnableInformation RequestEnableInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtStartJobNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Declares its own Session with the same ID field as Common.SessionNS.Session, and
    /// DevReqExtStartJob uses this local one.
    /// </summary>
    public class Session : DataModelsBase<Session> { public string ID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    public class Copies : DataModelsBase<Copies> { public string Value { get; set; } }
    public class Duplex : DataModelsBase<Duplex> { public string Value { get; set; } }
    public class Color : DataModelsBase<Color> { public string Value { get; set; } }
    public class Punch : DataModelsBase<Punch> { public string Value { get; set; } }
    public class DateStampOn : DataModelsBase<DateStampOn> { public string Value { get; set; } }
    public class DateKind : DataModelsBase<DateKind> { public string Value { get; set; } }
    public class DatePosition : DataModelsBase<DatePosition> { public string Value { get; set; } }
    public class DateOnlyFirstPage : DataModelsBase<DateOnlyFirstPage> { public string Value { get; set; } }
    public class DateColor : DataModelsBase<DateColor> { public string Value { get; set; } }
    /// <summary>
    /// StartJob's DateStamp mixes local wrappers with the Common TimeKind, whereas the CloseScreen
    /// DateStamp uses its own Value-only TimeKind.
    /// </summary>
    public class DateStamp : DataModelsBase<DateStamp>
    {
        public DateStampOn DateStampOn { get; set; }
        public DateKind DateKind { get; set; }
        public Common.PrintSettingNS.TimeKind TimeKind { get; set; }
        public DatePosition DatePosition { get; set; }
        public DateOnlyFirstPage DateOnlyFirstPage { get; set; }
        public DateColor DateColor { get; set; }
    }
    public class JimonBackground : DataModelsBase<JimonBackground> { public string Value { get; set; } }
    public class JimonAngle : DataModelsBase<JimonAngle> { public string Value { get; set; } }
    public class JimonColor : DataModelsBase<JimonColor> { public string Value { get; set; } }
    public class JimonComposition : DataModelsBase<JimonComposition> { public string Value { get; set; } }
    public class CopyGuard : DataModelsBase<CopyGuard> { public string Value { get; set; } }
    /// <summary>
    /// Five members only, without the extra Jimon fields that the CloseScreen version has.
    /// </summary>
    public class Jimon : DataModelsBase<Jimon>
    {
        public JimonBackground JimonBackground { get; set; }
        public JimonAngle JimonAngle { get; set; }
        public JimonColor JimonColor { get; set; }
        public JimonComposition JimonComposition { get; set; }
        public CopyGuard CopyGuard { get; set; }
    }
    public class PrintSetting : DataModelsBase<PrintSetting>
    {
        public Copies Copies { get; set; }
        public Duplex Duplex { get; set; }
        public Color Color { get; set; }
        public Common.PrintSettingNS.Bind Bind { get; set; }
        public Common.PrintSettingNS.Staple Staple { get; set; }
        public Punch Punch { get; set; }
        public Common.PrintSettingNS.Assortment Assortment { get; set; }
        public DateStamp DateStamp { get; set; }
        public Jimon Jimon { get; set; }
    }
    /// <summary>
    /// PrintSetting here is the Common.PrintSettingNS type. FileStream carries XmlIgnore, written
    /// with empty parentheses but the same attribute, so the document content travels on the object
    /// beside FileName rather than in the XML fields.
    /// </summary>
    public class DevReqExtStartJob : DataModelsBase<DevReqExtStartJob>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        [XmlIgnore()] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtAuthenticateNS
{
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    /// <summary>
    /// GUID and RequestInfo are strings, and the returned User holds only ID and Name.
    /// </summary>
    public class DevResExtAuthenticate : DataModelsBase<DevResExtAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public string RequestInfo { get; set; }
        public string GUID { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtCloseScreenNS
{
    /// <summary>
    /// DisplayError is a plain string beside Result; the CloseScreen and ConfirmStartJob responses
    /// have exactly this shape but are separate types.
    /// </summary>
    public class DevResExtCloseScreen : DataModelsBase<DevResExtCloseScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConfirmStartJobNS
{
    public class DevResExtConfirmStartJob : DataModelsBase<DevResExtConfirmStartJob>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConnectNS
{
    /// <summary>
    /// SessionInfoData is an untyped Hashtable marked XmlIgnore, so it is not part of the
    /// serialized response, while Session is.
    /// </summary>
    public class DevResExtConnect : DataModelsBase<DevResExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        [XmlIgnore] public Hashtable SessionInfoData { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS
{
    public class Icon : DataModelsBase<Icon> { public string No { get; set; } }
    public class MessageButton : DataModelsBase<MessageButton> { public string Name { get; set; } public string ID { get; set; } }
    /// <summary>
    /// MessageButton items serialize as repeated MessageButton elements inside OptionalMessageList,
    /// each with a Name and an ID, and ArraySize is kept separately.
    /// </summary>
    public class OptionalMessageList : DataModelsBase<OptionalMessageList> { public string ArraySize { get; set; } [XmlElement("MessageButton")] public MessageButton[] MessageButton { get; set; } }
    public class OptionalMessageData : DataModelsBase<OptionalMessageData>
    {
        public string Value { get; set; }
        public Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }
    }
    /// <summary>
    /// Type is a string next to OptionalMessageData, which carries a Value, an Icon number string
    /// and the button list.
    /// </summary>
    public class DevResExtGetData : DataModelsBase<DevResExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetScreenNS
{
    /// <summary>
    /// Screen is Common.ScreenNS.Screen, declared at the end of this file with ID and Type.
    /// </summary>
    public class DevResExtGetScreen : DataModelsBase<DevResExtGetScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtNotifyFunctionLimitationNS
{
    public class DevResExtNotifyFunctionLimitation : DataModelsBase<DevResExtNotifyFunctionLimitation> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// The minimal response shape, FunctionVersion and Result, laid out the same as the
    /// NotifyFunctionLimitation response.
    /// </summary>
    public class DevResExtStartJob : DataModelsBase<DevResExtStartJob> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevRptExtDisconnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Disconnect is registered as a report, and its args class holds only this object, with no
    /// response.
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase<DevRptExtDisconnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevRptExtJobStatusNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    /// <summary>
    /// JobID and DriverJobID are both strings here, so any match against a driver job ID produced
    /// elsewhere is a string comparison.
    /// </summary>
    public class BasicInformation : DataModelsBase<BasicInformation> { public string JobID { get; set; } public string DriverJobID { get; set; } }
    public class Configuration : DataModelsBase<Configuration>
    {
        public string Status { get; set; }
        public string ScanEvent { get; set; }
        public string PullPrintEvent { get; set; }
        public string ResultInformation { get; set; }
        public string StoppedState { get; set; }
    }
    /// <summary>
    /// NoOfStes is used as it stands. Under XmlSerializer's default mapping it is also the element
    /// name, so renaming the property changes the XML it maps to.
    /// </summary>
    public class OriginalInformation : DataModelsBase<OriginalInformation> { public string NoOfStes { get; set; } public string NoOfOriginals { get; set; } }
    /// <summary>
    /// Status, events, result and stopped state are strings in Configuration; JobType sits on
    /// JobInformation, not inside Configuration.
    /// </summary>
    public class JobInformation : DataModelsBase<JobInformation>
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }
        public OriginalInformation OriginalInformation { get; set; }
        public string JobType { get; set; }
    }
    public class DevRptExtJobStatus : DataModelsBase<DevRptExtJobStatus>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public JobInformation JobInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevRptExtNotifyCloseScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } }
    public class Source : DataModelsBase<Source> { public string ID { get; set; } }
    public class EventInfo : DataModelsBase<EventInfo> { public Screen Screen { get; set; } public Source Source { get; set; } }
    /// <summary>
    /// Reason sits beside EventInfo, whose Screen and Source each hold only an ID.
    /// </summary>
    public class CloseInfo : DataModelsBase<CloseInfo> { public string Reason { get; set; } public EventInfo EventInfo { get; set; } }
    /// <summary>
    /// Unlike the other two reports, NotifyCloseScreen has no Session member.
    /// </summary>
    public class DevRptExtNotifyCloseScreen : DataModelsBase<DevRptExtNotifyCloseScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public CloseInfo CloseInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public string Major { get; set; } public string Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    /// <summary>
    /// Pairs ProtocolVersion (Major, Minor) with ImplementVersion (Core, DeviceCustomize), all
    /// strings, even though SendSetting's own numbers are ints.
    /// </summary>
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    /// <summary>
    /// UserName and Password are ordinary serialized strings, unlike ProxySetting.Credentials,
    /// which is excluded from XML.
    /// </summary>
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// NetworkCredential is marked XmlIgnore, so proxy credentials exist only on the object and
        /// are assigned in code rather than read from XML; Enable and ProxyAddress do serialize.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// Typed fields (int Port and Timeout, bool Ssl), unlike the string-valued messages. The
    /// certificate field is CertificateFile here but CertificateFilePath in ReceiveSetting, and
    /// those names are also their element names.
    /// </summary>
    public class SendSetting : DataModelsBase<SendSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int Timeout { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public ProxySetting ProxySetting { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
    }
    /// <summary>
    /// Timeout and KeepAliveTimeout are ints whose unit this class does not state; UseProxy and
    /// ClientCertificateRequired are plain bools.
    /// </summary>
    public class ReceiveSetting : DataModelsBase<ReceiveSetting>
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool ClientCertificateRequired { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        public SslProtocolType SslProtocolType { get; set; }
        public bool UseProxy { get; set; }
    }
    /// <summary>
    /// Wraps the Common FunctionVersion, so the settings hold one version in the same shape the
    /// messages use.
    /// </summary>
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
    /// <summary>
    /// Read through MainControlManager.DeviceCommunicationSetting, which casts the base Setting to
    /// this type.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.StatusInfoNS
{
    /// <summary>
    /// Each entry names a process and a status ID and can hold both a Result and a Fault; this
    /// class requires neither.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.FaultNS.Fault Fault { get; set; }
    }
    /// <summary>
    /// StatusErrorInfo items serialize as repeated elements directly under ErrorInfoList; unlike
    /// the other lists, there is no ArraySize field.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList> { [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; } }
    /// <summary>
    /// Returned by each AppReqExt method of MainControlManager. TotalStatus is a string, and the
    /// details sit in ErrorInfoList, which stays null when no entries were set.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo> { public string TotalStatus { get; set; } public ErrorInfoList ErrorInfoList { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Used by DevResExtGetScreen; it has the same fields as DevReqExtGetDataNS.Screen but is a
    /// distinct type.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } public string Type { get; set; } }
}
