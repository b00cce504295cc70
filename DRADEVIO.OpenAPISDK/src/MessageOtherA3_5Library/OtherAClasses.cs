// Message classes of MessageOtherA3_5Library for the OtherA operations, in the shape of the sequence library classes.
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.DeviceLoginSettingNS
{
    /// <summary>
    /// Holds the operator's user name and password as plain strings. DeviceCommunicationSetting
    /// reaches this type through DeviceLoginSetting.
    /// </summary>
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
    /// <summary>
    /// DeviceCommunicationSetting holds one of these. DeviceLock is a string rather than a bool, so
    /// its text is carried through without checking.
    /// </summary>
    public class DeviceLoginSetting : DataModelsBase<DeviceLoginSetting>
    {
        public OperatorInfo OperatorInfo { get; set; }
        public string DeviceLock { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationDeviceNS
{
    /// <summary>
    /// Every field, including Installed, is a string, so flags and versions are kept exactly as the
    /// XML text.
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

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationInformationNS
{
    public class AuthenticationServerInformation : DataModelsBase<AuthenticationServerInformation>
    {
        public string Index { get; set; }
        public string ServerName { get; set; }
    }
    /// <summary>
    /// XmlElement flattens the array, so each server entry is an AuthenticationServerInformation
    /// element directly under this list's element. Index stays a string and is not used to sort or
    /// look up entries.
    /// </summary>
    public class AuthenticationServerInformationList : DataModelsBase<AuthenticationServerInformationList>
    {
        [XmlElement("AuthenticationServerInformation")] public AuthenticationServerInformation[] AuthenticationServerInformation { get; set; }
    }
    /// <summary>
    /// The setting values are strings taken as they are from the XML. An absent
    /// AuthenticationServerInformationList element leaves that property null.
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
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS
{
    public class RawPortInfo : DataModelsBase<RawPortInfo>
    {
        /// <summary>
        /// XmlAnyElement gathers each child element of this node as a raw XmlElement, so the
        /// contents are kept without typed parsing. Attributes and text of the node are not
        /// captured by this member. The four classes below follow the same pattern.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class Queue : DataModelsBase<Queue>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class PrinterUri : DataModelsBase<PrinterUri>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class Operation : DataModelsBase<Operation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class InterpreterInfo : DataModelsBase<InterpreterInfo>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class PrintFunctionInformation : DataModelsBase<PrintFunctionInformation>
    {
        /// <summary>
        /// Each array is flattened, so repeated RawPortInfo, Queue, PrinterUri, Operation and
        /// InterpreterInfo elements sit directly under PrintFunctionInformation and are collected
        /// into the matching array by element name.
        /// </summary>
        [XmlElement("RawPortInfo")] public RawPortInfo[] RawPortInfo { get; set; }
        [XmlElement("Queue")] public Queue[] Queue { get; set; }
        [XmlElement("PrinterUri")] public PrinterUri[] PrinterUri { get; set; }
        [XmlElement("Operation")] public Operation[] Operation { get; set; }
        [XmlElement("InterpreterInfo")] public InterpreterInfo[] InterpreterInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtConfirmNS
{
    /// <summary>
    /// This ApplicationRegistration has the same members as the one in AppReqExtGetCounterDataNS,
    /// but the two are distinct types. One cannot be assigned to the other, so values must be
    /// copied field by field.
    /// </summary>
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    /// <summary>
    /// Every member is a reference, so any of them may be null. Session and FunctionVersion are the
    /// shared types under IF.Common.
    /// </summary>
    public class AppReqExtConfirm : DataModelsBase<AppReqExtConfirm>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtConfirmNS
{
    /// <summary>
    /// Result carries the shared ResultInfo and ErrorInfo, and Item sits beside it as a plain
    /// string.
    /// </summary>
    public class AppResExtConfirm : DataModelsBase<AppResExtConfirm>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS
{
    public class ApplicationRegistration : DataModelsBase<ApplicationRegistration>
    {
        public string Name { get; set; }
        public string ID { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }
    public class AppReqExtGetCounterData : DataModelsBase<AppReqExtGetCounterData>
    {
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Type { get; set; }
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// OperatorInfo resolves to AppReqExtGetCounterDataNS.OperatorInfo, which is declared in
        /// the namespace block reopened at the end of the file. It therefore carries AuthKey rather
        /// than UserName and UserPassword.
        /// </summary>
        public OperatorInfo OperatorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtGetCounterDataNS
{
    public class AppResExtGetCounterData : DataModelsBase<AppResExtGetCounterData>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.ResultNS.Result Result { get; set; }
        public string Type { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlIgnore keeps the stream out of the serialized form in both directions, so it must be
        /// set and consumed in code. FileName and theSignedForm remain ordinary string elements.
        /// </summary>
        [XmlIgnore] public System.IO.Stream FileStream { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtGetDeviceInfoNS
{
    public class DeviceInformation : DataModelsBase<DeviceInformation>
    {
        public string DeviceID { get; set; }
        /// <summary>
        /// A DeviceID child element binds to the typed property, and every other child element goes
        /// into Any, so unknown fields are kept rather than dropped.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class ScannerInformation : DataModelsBase<ScannerInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class OpenAPIInformation : DataModelsBase<OpenAPIInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// Same split as DeviceInformation: Enable binds to its own property and the remaining child
    /// elements go into Any.
    /// </summary>
    public class PanelInformation : DataModelsBase<PanelInformation>
    {
        public string Enable { get; set; }
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class NetworkInformation : DataModelsBase<NetworkInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class ScanFunctionInformation : DataModelsBase<ScanFunctionInformation>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class UserContact : DataModelsBase<UserContact>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class SupportFunction : DataModelsBase<SupportFunction>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    public class HDD : DataModelsBase<HDD>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// Flattened array: each AuthenticationDevice element sits directly under
    /// AuthenticationDeviceList and uses the shared type from Common.AuthenticationDeviceNS.
    /// </summary>
    public class AuthenticationDeviceList : DataModelsBase<AuthenticationDeviceList>
    {
        [XmlElement("AuthenticationDevice")] public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice { get; set; }
    }
    public class Capabirity : DataModelsBase<Capabirity>
    {
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }
    /// <summary>
    /// AuthenticationInformation, AuthenticationDeviceList and PrintFunctionInformation have typed
    /// contents. DeviceInformation and PanelInformation type one field each, and the other sections
    /// keep their children only as raw XmlElement arrays. Any section missing from the XML stays
    /// null.
    /// </summary>
    public class AppResExtGetDeviceInfo : DataModelsBase<AppResExtGetDeviceInfo>
    {
        public DeviceInformation DeviceInformation { get; set; }
        public ScannerInformation ScannerInformation { get; set; }
        public OpenAPIInformation OpenAPIInformation { get; set; }
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public PanelInformation PanelInformation { get; set; }
        public NetworkInformation NetworkInformation { get; set; }
        public ScanFunctionInformation ScanFunctionInformation { get; set; }
        public UserContact UserContact { get; set; }
        public SupportFunction SupportFunction { get; set; }
        public HDD HDD { get; set; }
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public Capabirity Capabirity { get; set; }
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetDeviceInfoNS
{
    /// <summary>
    /// FunctionVersion is the only member, so a null FunctionVersion leaves the serialized object
    /// with no child elements.
    /// </summary>
    public class AppReqExtGetDeviceInfo : DataModelsBase<AppReqExtGetDeviceInfo>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLoginNS
{
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string UserName { get; set; }
        public string UserPassword { get; set; }
    }
    /// <summary>
    /// OperatorInfo here is this namespace's class with UserName and UserPassword. It is a separate
    /// type from DeviceLoginSettingNS.OperatorInfo even though the members match, so
    /// DeviceLoginSetting values must be copied across member by member.
    /// </summary>
    public class AppReqExtLogin : DataModelsBase<AppReqExtLogin>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
        public string DeviceLock { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtLoginNS
{
    /// <summary>
    /// The AuthKey-only OperatorInfo classes in AppResExtLoginNS, AppReqExtLogoutNS and
    /// AppReqExtGetCounterDataNS are three unrelated types. Moving an AuthKey between them means
    /// copying the string.
    /// </summary>
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string AuthKey { get; set; }
    }
    public class AppResExtLogin : DataModelsBase<AppResExtLogin>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.ResultNS.Result Result { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLogoutNS
{
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string AuthKey { get; set; }
    }
    public class AppReqExtLogout : DataModelsBase<AppReqExtLogout>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// OperatorInfo resolves to this namespace's AuthKey-only class, and FunctionVersion is the
        /// shared IF.Common type.
        /// </summary>
        public OperatorInfo OperatorInfo { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtLogoutNS
{
    /// <summary>
    /// Result is the only member, so this type carries nothing beyond the shared ResultInfo and
    /// ErrorInfo.
    /// </summary>
    public class AppResExtLogout : DataModelsBase<AppResExtLogout>
    {
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.ResultNS.Result Result { get; set; }
    }
}

namespace DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS
{
    /// <summary>
    /// This block reopens AppReqExtGetCounterDataNS, and C# merges both blocks into one namespace.
    /// That is why AppReqExtGetCounterData.OperatorInfo resolves to this class.
    /// </summary>
    public class OperatorInfo : DataModelsBase<OperatorInfo>
    {
        public string AuthKey { get; set; }
    }
}
