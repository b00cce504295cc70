// Sequence-side classes of the Scan family's own operations (get control data, get application configuration,
// confirm setting, notify screen data) and of the operations whose Scan shape carries more than the GeneralBrowser
// one (get data, get screen, authenticate). The other IF namespaces of this library are the GeneralBrowser (082) and
// Job (040) library's classes, which the callers name directly. Parts whose content the tree does not give keep
// the device's elements as they came (Any).
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.CustomValueNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ImageTransferProtocolSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// The content of these elements is not modelled. XmlSerializer puts every child element it
    /// cannot map into Any and writes them back as they are, so a round trip keeps the device's
    /// data although nothing here reads it.
    /// </summary>
    public class Selection : DataModelsBase<Selection> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    public class DynamicSelection : DataModelsBase<DynamicSelection> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    public class Control : DataModelsBase<Control> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS
{
    /// <summary>
    /// Category is another raw element holder. ResGetData's CategoryList and ReqConfirmSetting's
    /// CategoryNode items both use it.
    /// </summary>
    public class Category : DataModelsBase<Category> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS
{
    public class LinkButton : DataModelsBase<LinkButton> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS
{
    /// <summary>
    /// JobTicket keeps its content as raw elements. The same type serves ResGetData's JobTicketData
    /// and ReqConfirmSetting's JobTicket items.
    /// </summary>
    public class JobTicket : DataModelsBase<JobTicket> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS
{
    /// <summary>
    /// A second Selection type, separate from the one in ControlNS although both serialise as a
    /// Selection element. SelectionData below uses this one, because name lookup searches its own
    /// namespace first.
    /// </summary>
    public class Selection : DataModelsBase<Selection> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    public class SelectionData : DataModelsBase<SelectionData>
    {
        /// <summary>
        /// XmlElement on the array writes each item as a repeated Selection element directly inside
        /// SelectionData, with no wrapping array element. A null array writes nothing.
        /// </summary>
        [XmlElement("Selection")] public Selection[] Selection { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS
{
    /// <summary>
    /// Each request namespace declares its own small ApplicationRegistration, DeviceInformation and
    /// User types instead of sharing them. Each request's classes thus carry only the fields of
    /// that request; the get-data User, for example, has four fields where this one has six.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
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
    /// Each request that identifies the device does so through a DeviceInformation with the single
    /// DeviceID field.
    /// </summary>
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
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
        public string External { get; set; }
    }
    /// <summary>
    /// Each property is serialised as an element named exactly like the property, so theSignedForm
    /// keeps its lower-case first letter in the XML. A property left null writes no element.
    /// </summary>
    public class ReqAuthenticate : DataModelsBase<ReqAuthenticate>
    {
        public Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlIgnore keeps the stream out of the XML text. It travels beside the serialised
        /// request, and a ReqAuthenticate read back from XML never has it set.
        /// </summary>
        [XmlIgnore] public System.IO.Stream FileStream { get; set; }
        public LoginInfo LoginInfo { get; set; }
        public ExtUserAttributeInfo ExtUserAttributeInfo { get; set; }
        public string AuthenticationType { get; set; }
        /// <summary>
        /// CustomAuthValue and CustomValue share the GeneralBrowser CustomValue type but are
        /// separate elements, told apart only by their property names.
        /// </summary>
        public CustomValue CustomAuthValue { get; set; }
        public CustomValue CustomValue { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS
{
    /// <summary>
    /// The response's User has only ID and Name. The same element name is a different type in each
    /// namespace, so this class does not follow the request's User.
    /// </summary>
    public class User : DataModelsBase<User>
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
    /// <summary>
    /// The user information the authentication returns is kept as raw elements in Any.
    /// </summary>
    public class UserInformation : DataModelsBase<UserInformation> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    public class ResAuthenticate : DataModelsBase<ResAuthenticate>
    {
        public Result Result { get; set; }
        public User User { get; set; }
        public string RequestInfo { get; set; }
        public string GUID { get; set; }
        public string Message { get; set; }
        public string Track { get; set; }
        public UserInformation UserInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS
{
    /// <summary>
    /// Get-data's ApplicationRegistration carries only Node, while the authenticate request's has
    /// Name, Node and No.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration> { public string Node { get; set; } }
    public class DeviceInformation : DataModelsBase<DeviceInformation> { public string DeviceID { get; set; } }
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
    /// <summary>
    /// Keyword is mapped. Every other child element of ObtainCondition goes to Any, so one
    /// element's content is split between the two properties.
    /// </summary>
    public class ObtainCondition : DataModelsBase<ObtainCondition>
    {
        public string Keyword { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
    public class ReqGetData : DataModelsBase<ReqGetData>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public string Langcode { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        /// <summary>
        /// The control values use the GeneralBrowser ValueListList type under the element name
        /// ControlValueList, taken from the property name.
        /// </summary>
        public ValueListList ControlValueList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS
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
        /// ArraySize is computed from MessageButton on every read: three buttons serialise as "3"
        /// and a null array as "0". The empty setter is there because XmlSerializer only writes
        /// properties that have a public setter. A value read from XML is discarded, and the next
        /// read recomputes it.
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
    public class CategoryList : DataModelsBase<CategoryList>
    {
        /// <summary>
        /// Common here resolves to this library's IF.Common namespace, the nearest enclosing one
        /// that contains it. These are therefore the raw-element Category, Control and JobTicket
        /// types declared above.
        /// </summary>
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
    public class Message : DataModelsBase<Message> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    public class ReturnScreen : DataModelsBase<ReturnScreen>
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
    public class DisusedControl : DataModelsBase<DisusedControl> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    public class MustUsedControl : DataModelsBase<MustUsedControl> { [XmlAnyElement] public XmlElement[] Any { get; set; } }
    /// <summary>
    /// Both arrays are written as repeated elements straight under DisplayControl, named
    /// DisusedControl and MustUsedControl, and each item keeps its content raw.
    /// </summary>
    public class DisplayControl : DataModelsBase<DisplayControl>
    {
        [XmlElement("DisusedControl")] public DisusedControl[] DisusedControl { get; set; }
        [XmlElement("MustUsedControl")] public MustUsedControl[] MustUsedControl { get; set; }
    }
    /// <summary>
    /// Result is the GeneralBrowser Result type. Type and State are plain strings that this file
    /// does not interpret.
    /// </summary>
    public class ResGetData : DataModelsBase<ResGetData>
    {
        public Result Result { get; set; }
        public string Type { get; set; }
        public OptionalMessageData OptionalMessageData { get; set; }
        public CategoryList CategoryList { get; set; }
        public ControlList ControlList { get; set; }
        public JobTicketData JobTicketData { get; set; }
        public Message Message { get; set; }
        public ReturnScreen ReturnScreen { get; set; }
        public DisplayControl DisplayControl { get; set; }
        public string State { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS
{
    public class PreCheck : DataModelsBase<PreCheck> { public string Enable { get; set; } }
    public class ResGetScreen : DataModelsBase<ResGetScreen>
    {
        public Result Result { get; set; }
        /// <summary>
        /// Screen is written with its full namespace because this namespace declares no Screen of
        /// its own. It is the GeneralBrowser library's type.
        /// </summary>
        public SequenceGeneralBrowserLibrary.IF.Common.ScreenNS.Screen Screen { get; set; }
        public PreCheck PreCheck { get; set; }
        public string LoginFromAuthDevice { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS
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
    public class ObtainCondition : DataModelsBase<ObtainCondition>
    {
        public string Keyword { get; set; }
        [XmlAnyElement] public XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// Has the same header as the get-data request (registration, device, session, user, language)
    /// and the same obtain condition, but no screen or control values.
    /// </summary>
    public class ReqGetControlData : DataModelsBase<ReqGetControlData>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        public string Langcode { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS
{
    /// <summary>
    /// The returned selection data is the SelectionDataNS wrapper, whose Selection items stay raw
    /// elements.
    /// </summary>
    public class ResGetControlData : DataModelsBase<ResGetControlData>
    {
        public Result Result { get; set; }
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS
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
    /// Has only the common header: registration, device, session and user, with no language or
    /// conditions.
    /// </summary>
    public class ReqGetApplicationConfiguration : DataModelsBase<ReqGetApplicationConfiguration>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS
{
    /// <summary>
    /// Besides Result, the only payload is the GeneralBrowser image transfer protocol setting.
    /// </summary>
    public class ResGetApplicationConfiguration : DataModelsBase<ResGetApplicationConfiguration>
    {
        public Result Result { get; set; }
        public ImageTransferProtocolSetting ImageTransferProtocolSetting { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS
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
    public class ReqConfirmSetting : DataModelsBase<ReqConfirmSetting>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        /// <summary>
        /// JobTicket and category items are both written as repeated elements directly under
        /// ReqConfirmSetting. The category items are named CategoryNode although their type is
        /// Category, because the attribute, not the type, sets the element name.
        /// </summary>
        [XmlElement("JobTicket")] public Common.JobTicketNS.JobTicket[] JobTicket { get; set; }
        [XmlElement("CategoryNode")] public Common.CategoryNS.Category[] CategoryNode { get; set; }
        public CustomValue CustomValue { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS
{
    /// <summary>
    /// Result is the whole response. The notify-screen-data response at the end has the same shape.
    /// </summary>
    public class ResConfirmSetting : DataModelsBase<ResConfirmSetting> { public Result Result { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS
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
    /// Carries the screen the values belong to plus its control values, the same pair the get-data
    /// request carries. It has no language and no obtain condition.
    /// </summary>
    public class ReqNotifyScreenData : DataModelsBase<ReqNotifyScreenData>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        public ValueListList ControlValueList { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS
{
    public class ResNotifyScreenData : DataModelsBase<ResNotifyScreenData> { public Result Result { get; set; } }
}
