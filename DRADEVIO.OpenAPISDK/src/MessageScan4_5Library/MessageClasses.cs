// Message classes of MessageScan4_5Library, in the shape of the sequence library classes they are converted from.
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AddressInfoNS
{
    /// <summary>
    /// Passed to the MainControlManager constructor and on to MessageControlBase. Both addresses
    /// are plain strings with no format check in this class.
    /// </summary>
    public class AddressInfo : DataModelsBase<AddressInfo> { public string IPAddress { get; set; } public string MacAddress { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ApplicationRegistrationNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CustomValueNS
{
    /// <summary>
    /// One CustomValue type serves three places: CustomAuthValue and CustomValue in
    /// DevReqExtAuthenticate, and CustomValue in DevReqExtConfirmSetting. The element name comes
    /// from the property, so in one case the same shape appears under CustomAuthValue. Its
    /// ArraySize counts come from ValueListList.
    /// </summary>
    public class CustomValue : DataModelsBase<CustomValue> { public String ID { get; set; } public ValueListListNS.ValueListList ValueListList { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.EventInfoNS
{
    /// <summary>
    /// Holds only an ID, unlike Common.ScreenNS.Screen, which also carries Type.
    /// </summary>
    public class Screen : DataModelsBase<Screen> { public String ID { get; set; } }
    /// <summary>
    /// The EventInfo of DevReqExtGetScreen. DevRptExtNotifyCloseScreenNS has its own EventInfo,
    /// with Screen and Source and no Type.
    /// </summary>
    public class EventInfo : DataModelsBase<EventInfo> { public String Type { get; set; } public Screen Screen { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FaultNS
{
    public class FaultResult : DataModelsBase<FaultResult>
    {
        public string ResultInfo { get; set; }
        public string FaultRequest { get; set; }
        public string ErrorDetails { get; set; }
        public string ErrorDescription { get; set; }
    }
    /// <summary>
    /// detail wraps the FaultResult under the element name Result, so the error text sits at
    /// Fault.detail.Result.
    /// </summary>
    public class detail : DataModelsBase<detail> { public FaultResult Result { get; set; } }
    /// <summary>
    /// The lowercase names matter: each becomes an element name under XmlSerializer, and XML names
    /// are case-sensitive, so renaming faultcode to FaultCode would leave it null on read. The
    /// fault is reached through StatusErrorInfo.Fault.
    /// </summary>
    public class Fault : DataModelsBase<Fault>
    {
        public string faultcode { get; set; }
        public string faultstring { get; set; }
        public detail detail { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.FunctionVersionNS
{
    /// <summary>
    /// Each request, response and report model in this library holds a FunctionVersion as its first
    /// member. Major, Minor and Special are strings, and nothing here compares versions
    /// numerically.
    /// </summary>
    public class FunctionVersion : DataModelsBase<FunctionVersion>
    {
        public string ApplicationType { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
        public string Special { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ImageTransferProtocolSettingNS
{
    /// <summary>
    /// Enable, Key and Iv are kept as given strings, with no decoding or length check here. They
    /// sit three levels down, at ImageTransferProtocolSetting.ImageTransfer.Security.Encription,
    /// and any of those levels can be null.
    /// </summary>
    public class Encription : DataModelsBase<Encription>
    {
        public string Enable { get; set; }
        public string Key { get; set; }
        public string Iv { get; set; }
    }
    public class Security : DataModelsBase<Security> { public Encription Encription { get; set; } }
    public class ImageTransfer : DataModelsBase<ImageTransfer> { public Security Security { get; set; } }
    /// <summary>
    /// PortNo, Anonymous, Proxy and Passive are strings, so any text reads without error.
    /// ProxySetting.Enable, by contrast, is a bool, which XmlSerializer reads only from true,
    /// false, 1 or 0 and fails on otherwise.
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
    public class WebDavSslSetting : DataModelsBase<WebDavSslSetting> { public string Enable { get; set; } }
    /// <summary>
    /// Has the same connection fields as FtpConfiguration minus Anonymous and Passive, plus a
    /// nested WebDavSslSetting whose Enable is also a string.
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
    /// <summary>
    /// FtpConfiguration and WebDavConfiguration can both be present at once, and nothing in this
    /// class ties Type to either of them.
    /// </summary>
    public class ImageTransferProtocolSetting : DataModelsBase<ImageTransferProtocolSetting>
    {
        public ImageTransfer ImageTransfer { get; set; }
        public string Type { get; set; }
        public FtpConfiguration FtpConfiguration { get; set; }
        public WebDavConfiguration WebDavConfiguration { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.MessageNS
{
    /// <summary>
    /// A pass-through node used by DevResExtGetData.Message. DevResExtAuthenticate.Message is a
    /// plain string instead, so the two Message elements differ in shape.
    /// </summary>
    public class Message : DataModelsBase<Message> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ResultNS
{
    public class ErrorInfo : DataModelsBase<ErrorInfo> { public string Code { get; set; } public string Description { get; set; } }
    /// <summary>
    /// The result block of each response model and of StatusErrorInfo. ErrorInfo is a nested
    /// optional object, so a Result received without an ErrorInfo element leaves it null.
    /// </summary>
    public class Result : DataModelsBase<Result> { public string ResultInfo { get; set; } public ErrorInfo ErrorInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SessionNS
{
    /// <summary>
    /// DevResExtConnect carries a Session. Each device request and report model except
    /// DevReqExtConnect and DevRptExtNotifyCloseScreen carries one as well, holding just this ID
    /// string.
    /// </summary>
    public class Session : DataModelsBase<Session> { public string ID { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.CommonLibrarySettingNS
{
    public class LogInfo : DataModelsBase<LogInfo>
    {
        /// <summary>
        /// OutputType and MaxSize are ints, unlike most fields in this library, so non-numeric text
        /// in their elements makes XmlSerializer fail rather than store the text.
        /// </summary>
        public int OutputType { get; set; }
        public string OutputFolder { get; set; }
        public int MaxSize { get; set; }
    }
    /// <summary>
    /// Wraps LogInfo; a settings document without a LogInfo element leaves it null.
    /// </summary>
    public class CommonLibrarySetting : DataModelsBase<CommonLibrarySetting> { public LogInfo LogInfo { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
    /// The Connect and Authenticate requests carry Name, Node and No here. The
    /// ApplicationRegistration of each other device request and report model carries only Node.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Has CardType and no Installed, the reverse of
    /// Common.AuthenticationDeviceNS.AuthenticationDevice.
    /// </summary>
    public class AuthenticationDevice : DataModelsBase<AuthenticationDevice>
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
        public string CardType { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class ExtUserAttributeInfo : DataModelsBase<ExtUserAttributeInfo>
    {
        public string EmployeeId { get; set; }
        public string UserName { get; set; }
        public string DivisionName { get; set; }
        public string CompanyName { get; set; }
        public string MailAddress { get; set; }
        public string PhoneNumber { get; set; }
    }
    public class LoginInfo : DataModelsBase<LoginInfo> { public string ID { get; set; } }
    /// <summary>
    /// The only User class in this library with Password and External. The other request User
    /// classes carry ID, Name, ServerName and ServerInfo, and the response and report ones carry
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
        /// <summary>
        /// XmlIgnore keeps this Stream out of the XML in both directions, so after deserializing it
        /// stays null unless code sets it separately. FileName and theSignedForm beside it are
        /// ordinary string elements.
        /// </summary>
        [XmlIgnore] public System.IO.Stream FileStream { get; set; }
        public LoginInfo LoginInfo { get; set; }
        public ExtUserAttributeInfo ExtUserAttributeInfo { get; set; }
        public string AuthenticationType { get; set; }
        /// <summary>
        /// Two members of one type under different element names, CustomAuthValue and CustomValue.
        /// Each is deserialized on its own and may be null independently of the other.
        /// </summary>
        public Common.CustomValueNS.CustomValue CustomAuthValue { get; set; }
        public Common.CustomValueNS.CustomValue CustomValue { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConfirmSettingNS
{
    /// <summary>
    /// This message's local ApplicationRegistration, DeviceInformation and User classes hold only
    /// Node, DeviceID and four user strings. The same set reappears as separate classes in the
    /// GetApplicationConfiguration, GetControlData, GetData, GetScreen and NotifyScreenData
    /// namespaces.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
    public class DevReqExtConfirmSetting : DataModelsBase<DevReqExtConfirmSetting>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        /// <summary>
        /// Both arrays repeat inline: each JobTicket entry becomes a JobTicket element, and each
        /// CategoryNode entry becomes a CategoryNode element even though its type is Category. In
        /// CategoryList of the GetData response, the same type appears under the name Category.
        /// </summary>
        [XmlElement("JobTicket")] public Common.JobTicketNS.JobTicket[] JobTicket { get; set; }
        [XmlElement("CategoryNode")] public Common.CategoryNS.Category[] CategoryNode { get; set; }
        public Common.CustomValueNS.CustomValue CustomValue { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtConnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Carries no Session, unlike the other device requests; the Session appears instead in its
    /// response, DevResExtConnect.
    /// </summary>
    public class DevReqExtConnect : DataModelsBase<DevReqExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS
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
    /// <summary>
    /// Carries only identifying members and no request payload of its own. What comes back is the
    /// ImageTransferProtocolSetting in DevResExtGetApplicationConfiguration.
    /// </summary>
    public class DevReqExtGetApplicationConfiguration : DataModelsBase<DevReqExtGetApplicationConfiguration>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetControlDataNS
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
    /// <summary>
    /// Keyword is bound to its own element, and any other child elements of ObtainCondition are
    /// kept raw in Any. DevReqExtGetDataNS declares an identical but separate ObtainCondition.
    /// </summary>
    public class ObtainCondition : DataModelsBase<ObtainCondition>
    {
        public string Keyword { get; set; }
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class DevReqExtGetControlData : DataModelsBase<DevReqExtGetControlData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetDataNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// A Screen local to GetData, with ID and Type. It has the same structure as
    /// Common.ScreenNS.Screen but is a separate type.
    /// </summary>
    public class Screen : DataModelsBase<Screen>
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
    public class ObtainCondition : DataModelsBase<ObtainCondition>
    {
        public string Keyword { get; set; }
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class DevReqExtGetData : DataModelsBase<DevReqExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public string Langcode { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        /// <summary>
        /// A ValueListList under the element name ControlValueList, so its ArraySize elements are
        /// written from the live array lengths. The same shape appears in
        /// DevReqExtNotifyScreenData.
        /// </summary>
        public Common.ValueListListNS.ValueListList ControlValueList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetScreenNS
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
        /// <summary>
        /// This is Common.EventInfoNS.EventInfo, with a Type string and a Screen that holds only an
        /// ID.
        /// </summary>
        public Common.EventInfoNS.EventInfo EventInfo { get; set; }
        public string Langcode { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtNotifyScreenDataNS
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
    public class Screen : DataModelsBase<Screen>
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
    /// <summary>
    /// Unlike DevReqExtGetData, it has no Langcode or ObtainCondition, only the Screen and its
    /// ControlValueList.
    /// </summary>
    public class DevReqExtNotifyScreenData : DataModelsBase<DevReqExtNotifyScreenData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public Common.ValueListListNS.ValueListList ControlValueList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS
{
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
    public class UserInformation : DataModelsBase<UserInformation> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    /// <summary>
    /// Unlike most responses, it returns data beyond Result: a User with ID and Name, several plain
    /// strings, and a UserInformation whose children are kept raw in Any.
    /// </summary>
    public class DevResExtAuthenticate : DataModelsBase<DevResExtAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public string RequestInfo { get; set; }
        /// <summary>
        /// GUID, RequestInfo, Message and Track are plain strings with no format check here.
        /// </summary>
        public string GUID { get; set; }
        public string Message { get; set; }
        public string Track { get; set; }
        public UserInformation UserInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConfirmSettingNS
{
    /// <summary>
    /// Holds only FunctionVersion and Result, as does DevResExtNotifyScreenData.
    /// </summary>
    public class DevResExtConfirmSetting : DataModelsBase<DevResExtConfirmSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : DataModelsBase<DevResExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        /// <summary>
        /// The only device response model here with a Session member.
        /// </summary>
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS
{
    public class DevResExtGetApplicationConfiguration : DataModelsBase<DevResExtGetApplicationConfiguration>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ImageTransferProtocolSettingNS.ImageTransferProtocolSetting ImageTransferProtocolSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetControlDataNS
{
    public class DevResExtGetControlData : DataModelsBase<DevResExtGetControlData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        /// <summary>
        /// SelectionData holds repeated raw Selection nodes; its Selection type is not the one in
        /// ControlNS.
        /// </summary>
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS
{
    public class Icon : DataModelsBase<Icon> { public string No { get; set; } }
    public class MessageButton : DataModelsBase<MessageButton>
    {
        public string Name { get; set; }
        public string ID { get; set; }
    }
    public class OptionalMessageList : DataModelsBase<OptionalMessageList>
    {
        /// <summary>
        /// Derived from MessageButton on each read: two buttons give "2", and none give "0". The
        /// empty setter lets XmlSerializer write the value while ignoring any received one. It is
        /// declared before MessageButton, whereas ValueList declares ArraySize after its array.
        /// </summary>
        public string ArraySize { get { return MessageButton == null ? "0" : MessageButton.Length.ToString(); } set { } }
        [XmlElement("MessageButton")] public MessageButton[] MessageButton { get; set; }
    }
    public class OptionalMessageData : DataModelsBase<OptionalMessageData>
    {
        public string Value { get; set; }
        public Icon Icon { get; set; }
        public OptionalMessageList OptionalMessageList { get; set; }
    }
    /// <summary>
    /// Written as repeated Category elements inside CategoryList; DevReqExtConfirmSetting writes
    /// the same type under the name CategoryNode.
    /// </summary>
    public class CategoryList : DataModelsBase<CategoryList>
    {
        [XmlElement("Category")] public Common.CategoryNS.Category[] Category { get; set; }
    }
    public class ControlList : DataModelsBase<ControlList>
    {
        [XmlElement("Control")] public Common.ControlNS.Control[] Control { get; set; }
    }
    public class JobTicketData : DataModelsBase<JobTicketData>
    {
        [XmlElement("JobTicket")] public Common.JobTicketNS.JobTicket[] JobTicket { get; set; }
    }
    public class ReturnScreen : DataModelsBase<ReturnScreen>
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
    public class DisusedControl : DataModelsBase<DisusedControl> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    public class MustUsedControl : DataModelsBase<MustUsedControl> { [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; } }
    /// <summary>
    /// Each array writes its entries as sibling elements of the same name with raw contents, and a
    /// null array writes nothing.
    /// </summary>
    public class DisplayControl : DataModelsBase<DisplayControl>
    {
        [XmlElement("DisusedControl")] public DisusedControl[] DisusedControl { get; set; }
        [XmlElement("MustUsedControl")] public MustUsedControl[] MustUsedControl { get; set; }
    }
    /// <summary>
    /// Every section is optional and independent of the others. Type and State are plain strings,
    /// and OptionalMessageData nests Icon and OptionalMessageList, either of which may be absent.
    /// </summary>
    public class DevResExtGetData : DataModelsBase<DevResExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
        public CategoryList CategoryList { get; set; }
        public ControlList ControlList { get; set; }
        /// <summary>
        /// JobTicketData reuses Common.JobTicketNS.JobTicket, the same raw type that
        /// DevReqExtConfirmSetting sends inline.
        /// </summary>
        public JobTicketData JobTicketData { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public ReturnScreen ReturnScreen { get; set; }
        public DisplayControl DisplayControl { get; set; }
        public string State { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetScreenNS
{
    public class PreCheck : DataModelsBase<PreCheck> { public string Enable { get; set; } }
    public class DevResExtGetScreen : DataModelsBase<DevResExtGetScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
        /// <summary>
        /// PreCheck.Enable and LoginFromAuthDevice are strings, so any text is accepted and nothing
        /// here maps them to flags.
        /// </summary>
        public PreCheck PreCheck { get; set; }
        public string LoginFromAuthDevice { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : DataModelsBase<DevResExtNotifyScreenData> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } public Common.ResultNS.Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtDisconnectNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// Report models reach handlers through event args that carry only Report and no Response. This
    /// one holds just identifiers: Node, DeviceID and Session.
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase<DevRptExtDisconnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    /// <summary>
    /// JobID and DriverJobID are separate strings, and nothing here links one to the other.
    /// </summary>
    public class BasicInformation : DataModelsBase<BasicInformation> { public string JobID { get; set; } public string DriverJobID { get; set; } }
    /// <summary>
    /// All five are strings passed through without mapping to enums here, so new values from the
    /// device read without error.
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
    /// Counts arrive as strings, so a value such as "12" is not parsed to a number here.
    /// </summary>
    public class OriginalInformation : DataModelsBase<OriginalInformation> { public string NoOfStes { get; set; } public string NoOfOriginals { get; set; } }
    public class JobInformation : DataModelsBase<JobInformation>
    {
        public BasicInformation BasicInformation { get; set; }
        public Configuration Configuration { get; set; }
        public OriginalInformation OriginalInformation { get; set; }
        public string JobType { get; set; }
    }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    public class DevRptExtJobStatus : DataModelsBase<DevRptExtJobStatus>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public JobInformation JobInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class Screen : DataModelsBase<Screen> { public string ID { get; set; } }
    public class Source : DataModelsBase<Source> { public string ID { get; set; } }
    /// <summary>
    /// This EventInfo holds a Screen and a Source, each with only an ID, and is distinct from
    /// Common.EventInfoNS.EventInfo, which has Type. It is reached as CloseInfo.EventInfo, so both
    /// CloseInfo and EventInfo need null checks.
    /// </summary>
    public class EventInfo : DataModelsBase<EventInfo> { public Screen Screen { get; set; } public Source Source { get; set; } }
    public class CloseInfo : DataModelsBase<CloseInfo> { public string Reason { get; set; } public EventInfo EventInfo { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
    public class User : DataModelsBase<User> { public string ID { get; set; } public string Name { get; set; } }
    /// <summary>
    /// Carries no Session, unlike the other two report models.
    /// </summary>
    public class DevRptExtNotifyCloseScreen : DataModelsBase<DevRptExtNotifyCloseScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public CloseInfo CloseInfo { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// The version numbers are strings and are neither compared nor parsed in this class.
    /// </summary>
    public class ProtocolVersion : DataModelsBase<ProtocolVersion> { public string Major { get; set; } public string Minor { get; set; } }
    public class ImplementVersion : DataModelsBase<ImplementVersion> { public string Core { get; set; } public string DeviceCustomize { get; set; } }
    public class OpenAPIVersion : DataModelsBase<OpenAPIVersion> { public ProtocolVersion ProtocolVersion { get; set; } public ImplementVersion ImplementVersion { get; set; } }
    /// <summary>
    /// Plain string credentials that XmlSerializer writes and reads with the rest of the settings.
    /// ProxySetting.Credentials, by contrast, is excluded.
    /// </summary>
    public class OpenAPIAuthentication : DataModelsBase<OpenAPIAuthentication> { public string UserName { get; set; } public string Password { get; set; } }
    public class ProxySetting : DataModelsBase<ProxySetting>
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
        /// <summary>
        /// XmlIgnore keeps the NetworkCredential out of the XML, so after settings are loaded from
        /// XML it is null until code assigns it. Enable and ProxyAddress do round-trip.
        /// </summary>
        [XmlIgnore] public System.Net.NetworkCredential Credentials { get; set; }
    }
    /// <summary>
    /// Port and Timeout are ints and Ssl is a bool, so their elements must hold integer and boolean
    /// text or deserializing fails. The message models, whose fields are strings, have no such
    /// constraint.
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
    /// Its certificate element is CertificateFilePath, not SendSetting's CertificateFile, so the
    /// two sides are configured under different names. ClientCertificateRequired and
    /// KeepAliveTimeout exist only on this side.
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
    public class FunctionVersionSetting : DataModelsBase<FunctionVersionSetting> { public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; } }
    /// <summary>
    /// The concrete type that MainControlManager.DeviceCommunicationSetting casts the base Setting
    /// to. SendSetting, ReceiveSetting and FunctionVersionSetting are each separate optional
    /// objects.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS
{
    public class StatusErrorInfo : DataModelsBase<StatusErrorInfo>
    {
        public string ProcessName { get; set; }
        public string StatusID { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        /// <summary>
        /// Result and Fault are both optional members, so one StatusErrorInfo may hold either, both
        /// or neither. ProcessName and StatusID are plain strings.
        /// </summary>
        public Common.FaultNS.Fault Fault { get; set; }
    }
    /// <summary>
    /// Entries repeat as StatusErrorInfo elements directly inside ErrorInfoList.
    /// </summary>
    public class ErrorInfoList : DataModelsBase<ErrorInfoList> { [XmlElement("StatusErrorInfo")] public StatusErrorInfo[] StatusErrorInfo { get; set; } }
    /// <summary>
    /// Returned by each AppReq method of MainControlManager. TotalStatus is a string, and
    /// ErrorInfoList is null when no element for it was received.
    /// </summary>
    public class StatusInfo : DataModelsBase<StatusInfo> { public string TotalStatus { get; set; } public ErrorInfoList ErrorInfoList { get; set; } }
}
