// Message classes of MessageScanBrowser3_7Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AddressInfoNS
{
    /// <summary>
    /// Both parts are plain strings with no format check. MainControlManager's constructor takes an
    /// AddressInfo of this namespace and passes it to its base class.
    /// </summary>
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AnyParameterListNS
{
    /// <summary>
    /// ArraySize is a separate string and is not computed from the length of AnyParameter, so the
    /// two agree only if both are set together. The XmlElement attribute makes XmlSerializer write
    /// each item as a repeated AnyParameter element directly under the parent, with no wrapping
    /// array element.
    /// </summary>
    public class AnyParameterList : DataModelsBase<AnyParameterList> { public string ArraySize { get; set; } [XmlElement("AnyParameter")] public string[] AnyParameter { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ApplicationRegistrationNS
{
    /// <summary>
    /// This shared shape includes ID. Each message namespace below declares its own
    /// ApplicationRegistration with fewer members, and the message properties are typed to those
    /// local classes, so this one can't be assigned to them.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.BoxSettingNS
{
    /// <summary>
    /// DevReqExtCloseScreen refers to this class through its Common namespace instead of declaring
    /// a local copy.
    /// </summary>
    public class BoxSetting : DataModelsBase<BoxSetting> { public string BoxID { get; set; } public string DocID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.EventInfoNS
{
    /// <summary>
    /// String here is System.String, the same type as string. This Screen has only ID and is a
    /// different type from the Screen in ScreenNS and in the message namespaces.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public String ID { get; set; } }
    /// <summary>
    /// DevReqExtGetScreen carries this class. DevRptExtNotifyCloseScreen declares its own EventInfo
    /// with Screen and Source but no Type.
    /// </summary>
    public class EventInfo : DataModelsBase<EventInfo> { public String Type { get; set; } public Screen Screen { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.FaultNS
{
    /// <summary>
    /// Unlike Result, this class keeps the request and error text as flat strings rather than a
    /// nested ErrorInfo.
    /// </summary>
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    /// <summary>
    /// Holds one FaultResult under Result and is reached through Fault.detail.
    /// </summary>
    public class detail : DataModelsBase<detail> { public FaultResult Result { get; set; } }
    /// <summary>
    /// XmlSerializer takes element names from property names by default, so renaming faultcode,
    /// faultstring or detail would change the XML elements read and written. StatusErrorInfo refers
    /// to this class next to a Result.
    /// </summary>
    public class Fault : DataModelsBase<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// All four parts are strings, so comparing Major or Minor as numbers means parsing them first.
    /// DeviceCommunicationSetting reaches this class through FunctionVersionSetting.
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ResultNS
{
    public class InvalidCombination : DataModelsBase<InvalidCombination> { public string Combination1 { get; set; } public string Combination2 { get; set; } }
    /// <summary>
    /// Code and Description are free strings with no fixed value set in this model.
    /// InvalidCombination stays null when the XML has no such element.
    /// </summary>
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } public InvalidCombination InvalidCombination { get; set; } }
    /// <summary>
    /// Each of the six DevRes classes in this namespace group holds this Common Result, and so does
    /// StatusErrorInfo. A change here affects every device response and the status returned by
    /// MainControlManager's send wrappers.
    /// </summary>
    public class Result : DataModelsBase<Result> { public string ResultInfo { get; set; } public ErrorInfo ErrorInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ScreenNS
{
    /// <summary>
    /// Has both ID and Type. DevResExtGetScreen returns this one, while its request uses the
    /// EventInfoNS Screen, which has only ID.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } public string Type { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.SessionNS
{
    /// <summary>
    /// All messages here share this one Session type. DevResExtConnect returns it, and the other
    /// five requests plus the Disconnect and JobStatus reports carry it.
    /// </summary>
    public class Session : DataModelsBase<Session> { public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.CommonLibrarySettingNS
{
    /// <summary>
    /// OutputType and MaxSize are ints, so they are 0 when their elements are absent after
    /// deserialization, and OutputFolder is null in that case.
    /// </summary>
    public class LogInfo : DataModelsBase<LogInfo>
    {
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
    public class CommonLibrarySetting : DataModelsBase<CommonLibrarySetting> { public LogInfo LogInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// This local version has Name, Node and No but no ID, unlike the Common
    /// ApplicationRegistration.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Arrives as DevExtAuthenticateEventArgs.Request, which MainControlManager registers under the
    /// name DevReqExtAuthenticate.
    /// </summary>
    public class DevReqExtAuthenticate : DataModelsBase<DevReqExtAuthenticate>
    {
        /// <summary>
        /// Session uses the shared Common type. ApplicationRegistration, DeviceInformation and User
        /// resolve to this namespace's own classes.
        /// </summary>
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public LoginInfo LoginInfo { get; set; }
    }
    /// <summary>
    /// Every message namespace repeats an identical DeviceInformation holding only DeviceID. They
    /// are still distinct types, so moving a value between messages means copying DeviceID.
    /// </summary>
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class LoginInfo : DataModelsBase<LoginInfo> { public string ID { get; set; } }
    /// <summary>
    /// This is the only User here with Password, and it is a plain string. Most other User classes
    /// carry only ID and Name, and the two GetData and GetScreen versions add ServerName and
    /// ServerInfo.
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

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtCloseScreenNS
{
    /// <summary>
    /// From here on, each request and report namespace except Connect declares an
    /// ApplicationRegistration with Node alone, so Name and No are available only on the
    /// Authenticate and Connect requests.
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
    /// <summary>
    /// Has its own FrameErase and CenterErase. FrameErase can describe a single EntireFrame amount
    /// or four Separate edges, with FrameEraseType as a string beside them, and nothing here
    /// enforces that only one of the two is filled.
    /// </summary>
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
    /// The largest request. Beyond identity it carries the whole ScanSetting tree and a Common
    /// BoxSetting, and handlers receive it as DevExtCloseScreenEventArgs.Request.
    /// </summary>
    public class DevReqExtCloseScreen : DataModelsBase<DevReqExtCloseScreen>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        /// <summary>
        /// Screen here resolves to this namespace's Screen, which has Type but no ID, not to the
        /// Common Screen classes.
        /// </summary>
        public Screen Screen { get; set; }
        public ScanSetting ScanSetting { get; set; }
        public Common.BoxSettingNS.BoxSetting BoxSetting { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class DirectionSetting : DataModelsBase<DirectionSetting> { public string Value { get; set; } }
    public class Duplex : DataModelsBase<Duplex> { public string Value { get; set; } }
    public class EncryptionLevelSetting : DataModelsBase<EncryptionLevelSetting> { public string Value { get; set; } }
    public class EncryptionTarget : DataModelsBase<EncryptionTarget> { public string Value { get; set; } }
    /// <summary>
    /// Carries only the Password pair. The other PDF encryption choices sit next to it in
    /// PdfEncryption.
    /// </summary>
    public class EncryptionType : DataModelsBase<EncryptionType> { public Password Password { get; set; } }
    public class EntireFrame : DataModelsBase<EntireFrame> { public string EraseAmount { get; set; } }
    public class Extraction : DataModelsBase<Extraction> { public string Value { get; set; } }
    /// <summary>
    /// Groups the output-file options under one Value. The PDF-specific children and OcrSetting are
    /// separate nullable objects, and nothing here clears them when Value changes.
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
    /// <summary>
    /// Only BookOriginal refers to this class in this namespace.
    /// </summary>
    public class FrameErase : DataModelsBase<FrameErase>
    {
        public string Value { get; set; }
        public string FrameEraseType { get; set; }
        public EntireFrame EntireFrame { get; set; }
        public Separate Separate { get; set; }
    }
    public class Left : DataModelsBase<Left> { public string Value { get; set; } public string EraseAmount { get; set; } }
    /// <summary>
    /// SearchablePDF repeats LanguageSelection and AdjustRotation. Both classes hang off
    /// FileTypeSetting, so the two copies can hold different values.
    /// </summary>
    public class OcrSetting : DataModelsBase<OcrSetting>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string OutputMethod { get; set; }
    }
    public class OriginalTypeSetting : DataModelsBase<OriginalTypeSetting> { public string Value { get; set; } public string PhotoType { get; set; } }
    /// <summary>
    /// SettingDetails holds four separate strings rather than a single choice, so any mix of them
    /// can be set.
    /// </summary>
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
    /// Value sits beside six nested settings. Each is its own class even when it holds only a Value
    /// string, so each can be null on its own.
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
    /// Holds seventeen independent nested settings, and all of them are null in a
    /// default-constructed instance. Every leaf value below is a string, so these classes do no
    /// range or format checking.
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
        /// <summary>
        /// BlankPageRemoval and DeleteBlankPageSetting are separate properties of separate classes,
        /// and both can be set at once.
        /// </summary>
        public DeleteBlankPageSetting DeleteBlankPageSetting { get; set; }
    }
    /// <summary>
    /// FixedFormSize, CustomSize and PhotoSize sit beside Value, and nothing here requires exactly
    /// one of them to be present. CustomSize's X and Y are strings with no unit stated.
    /// </summary>
    public class ScanSizeSetting : DataModelsBase<ScanSizeSetting>
    {
        public string Value { get; set; }
        public string FixedFormSize { get; set; }
        public CustomSize CustomSize { get; set; }
        public string PhotoSize { get; set; }
    }
    public class Screen : DataModelsBase<Screen> { public string Type { get; set; } }
    public class SearchablePDF : DataModelsBase<SearchablePDF>
    {
        public string Value { get; set; }
        public string LanguageSelection { get; set; }
        public string AdjustRotation { get; set; }
        public string DocumentNameAutoExtraction { get; set; }
    }
    /// <summary>
    /// One object per edge, each with its own Value and EraseAmount. A side can be set
    /// independently of the others, and an unset side stays null.
    /// </summary>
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

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtConfirmStartJobNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DevReqExtConfirmStartJob : DataModelsBase<DevReqExtConfirmStartJob>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        /// <summary>
        /// Preview is a string, not a bool, so reading it as yes or no is left to the handler.
        /// </summary>
        public string Preview { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtConnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// The only request with no Session. It carries Name and No in ApplicationRegistration plus
    /// Langcode, and the Session comes back in DevResExtConnect.
    /// </summary>
    public class DevReqExtConnect : DataModelsBase<DevReqExtConnect>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtGetDataNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Screen here is the local class with ID and Type. User adds ServerName and ServerInfo to ID
    /// and Name.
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

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtGetScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Identifies the screen through the Common EventInfo, whose Type and Screen.ID are both
    /// strings. The reply names the screen with the ScreenNS class.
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

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtAuthenticateNS
{
    /// <summary>
    /// Message and Track are plain strings next to the Common Result, and UserInformation holds
    /// untyped XML.
    /// </summary>
    public class DevResExtAuthenticate : DataModelsBase<DevResExtAuthenticate>
    {
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public string Message { get; set; }
        public string Track { get; set; }
        public UserInformation UserInformation { get; set; }
    }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    /// <summary>
    /// XmlAnyElement makes XmlSerializer put every child element of UserInformation into Any as raw
    /// XmlElement nodes. Its content therefore has no fixed schema in this model and is read or
    /// built with System.Xml.
    /// </summary>
    public class UserInformation : DataModelsBase<UserInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtCloseScreenNS
{
    /// <summary>
    /// Has the same two members as DevResExtConfirmStartJob but is a separate class in its own
    /// namespace, so one can't stand in for the other.
    /// </summary>
    public class DevResExtCloseScreen : DataModelsBase<DevResExtCloseScreen>
    {
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtConfirmStartJobNS
{
    public class DevResExtConfirmStartJob : DataModelsBase<DevResExtConfirmStartJob>
    {
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : DataModelsBase<DevResExtConnect>
    {
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS
{
    public class DevResExtGetData : DataModelsBase<DevResExtGetData>
    {
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
    }
    public class Icon : DataModelsBase<Icon> { public string No { get; set; } }
    public class MessageButton : DataModelsBase<MessageButton> { public string Name { get; set; } public string ID { get; set; } }
    /// <summary>
    /// Value, Icon and the button list are independent, and any of them can be null.
    /// </summary>
    public class OptionalMessageData : DataModelsBase<OptionalMessageData>
    {
        public string Value { get; set; }
        public Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }
    }
    /// <summary>
    /// As in AnyParameterList, ArraySize is kept apart from the MessageButton array and does not
    /// follow its length. Each button is written as a repeated MessageButton element with no
    /// wrapper.
    /// </summary>
    public class OptionalMessageList : DataModelsBase<OptionalMessageList>
    {
        public string ArraySize { get; set; }
        [XmlElement("MessageButton")] public MessageButton[] MessageButton { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetScreenNS
{
    public class DevResExtGetScreen : DataModelsBase<DevResExtGetScreen>
    {
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevRptExtDisconnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// This is a report, so its event args carry it as Report with no Response field. It holds only
    /// identity and Session.
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase<DevRptExtDisconnect>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevRptExtJobStatusNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class BasicInformation : DataModelsBase<BasicInformation> { public string JobID { get; set; } public string DriverJobID { get; set; } }
    /// <summary>
    /// All five fields are strings. Nothing here fixes their allowed values or links ScanEvent and
    /// PullPrintEvent to JobType.
    /// </summary>
    public class Configuration : DataModelsBase<Configuration>
    {
        public string Status { get; set; }
        public string ScanEvent { get; set; }
        public string PullPrintEvent { get; set; }
        public string ResultInformation { get; set; }
        public string StoppedState { get; set; }
    }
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
    /// JobType is a plain string beside the three nested blocks, and any of those blocks may be
    /// null.
    /// </summary>
    public class JobInformation : DataModelsBase<JobInformation>
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }
        public OriginalInformation OriginalInformation { get; set; }
        public string JobType { get; set; }
    }
    /// <summary>
    /// Both counts are strings, so arithmetic on them needs parsing. NoOfStes is used as the
    /// element name exactly as spelled.
    /// </summary>
    public class OriginalInformation : DataModelsBase<OriginalInformation> { public string NoOfStes { get; set; } public string NoOfOriginals { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevRptExtNotifyCloseScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    /// <summary>
    /// Reason is a string. EventInfo here is the local class with Screen and Source IDs, not the
    /// Common EventInfo with Type.
    /// </summary>
    public class CloseInfo : DataModelsBase<CloseInfo> { public string Reason { get; set; } public EventInfo EventInfo { get; set; } }
    /// <summary>
    /// The only report without a Session member.
    /// </summary>
    public class DevRptExtNotifyCloseScreen : DataModelsBase<DevRptExtNotifyCloseScreen>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public CloseInfo CloseInfo { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class EventInfo : DataModelsBase<EventInfo> { public Screen Screen { get; set; } public Source Source { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } }
    public class Source : DataModelsBase<Source> { public string ID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public string Major { get; set; } public string Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    /// <summary>
    /// Two separate string pairs, held under SendSetting and not under ReceiveSetting.
    /// </summary>
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    /// <summary>
    /// Enable defaults to false. XmlIgnore keeps Credentials out of the XML, so after loading from
    /// XML it is null until code assigns it.
    /// </summary>
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// Port and Timeout are ints that stay 0 when absent, and Timeout's unit is not fixed here. The
    /// certificate member is CertificateFile here but CertificateFilePath in ReceiveSetting, so the
    /// two classes produce different elements.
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
    /// Adds ClientCertificateRequired and KeepAliveTimeout, which SendSetting lacks. Ssl and
    /// ClientCertificateRequired default to false.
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
    }
    /// <summary>
    /// Wraps the Common FunctionVersion instead of declaring its own copy.
    /// </summary>
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
    /// <summary>
    /// MainControlManager's DeviceCommunicationSetting property casts its base Setting to this
    /// type.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.StatusInfoNS
{
    /// <summary>
    /// Can hold a Result, a Fault, both or neither, next to the ProcessName and StatusID strings,
    /// so readers check each one for null.
    /// </summary>
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.FaultNS.Fault Fault { get; set; }
    }
    /// <summary>
    /// Unlike the lists above, this one has no ArraySize. XmlElement writes each entry as a
    /// repeated StatusErrorInfo element with no wrapper.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList> { [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; } }
    /// <summary>
    /// Every send wrapper in MainControlManager returns this type. TotalStatus is one string, and
    /// ErrorInfoList beside it may be null.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo> { public string TotalStatus { get; set; } public ErrorInfoList ErrorInfoList { get; set; } }
}
