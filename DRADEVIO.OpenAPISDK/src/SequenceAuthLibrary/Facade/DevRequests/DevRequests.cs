// The requests the device sends to the authentication-browser application and the answers it gets, as they travel
// (DevReqExt*/DevResExt* elements, read and written by the receive library).
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using ResultNS = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    /// <summary>A device request: its function version, the node the application registered for the device and its MAC address.</summary>
    public abstract class AuthDevRequest : DataModelsBase
    {
        /// <summary>
        /// Sent with each device request; its ApplicationType, Major, Minor and Special are all
        /// strings, not numbers.
        /// </summary>
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        /// <summary>
        /// Identifies the device to the application together with MacAddress; it is not checked
        /// here.
        /// </summary>
        public string MfpNode { get; set; }
        public string MacAddress { get; set; }
    }

    /// <summary>An answer: Result true is sent as ResultInfo "1", false as "2" with the error message.</summary>
    public abstract class AuthDevResponse : DataModelsBase
    {
        /// <summary>
        /// Not written as its own element; it travels only through ResultElement below, so after
        /// reading a message it is rebuilt from ResultInfo.
        /// </summary>
        [XmlIgnore] public bool Result { get; set; }
        [XmlIgnore] public string ErrorMessage { get; set; }

        /// <summary>
        /// Maps Result to the wire form and back. Writing Result false with ErrorMessage "busy"
        /// gives ResultInfo "2" and ErrorInfo Code "1", Description "busy". Reading a missing
        /// Result element, or any ResultInfo other than "1", gives Result false.
        /// </summary>
        [XmlElement("Result")]
        public ResultNS.Result ResultElement
        {
            // The getter builds a new Result on every call, so changing the returned object has no
            // effect on this response.
            get { return new ResultNS.Result { ResultInfo = Result ? "1" : "2", ErrorInfo = Result ? null : new ResultNS.ErrorInfo { Code = "1", Description = ErrorMessage } }; }
            // A null ErrorInfo clears ErrorMessage, so an earlier value does not survive a read.
            set { Result = value != null && value.ResultInfo == "1"; ErrorMessage = value == null || value.ErrorInfo == null ? null : value.ErrorInfo.Description; }
        }
    }

    /// <summary>
    /// The XmlRoot names of the DevReqExt classes are the names MainControlManager registers with
    /// its dispatcher. A renamed root no longer matches its registration.
    /// </summary>
    [XmlRoot("DevReqExtConnect")] public class DeviceConnectConfirmRequest : AuthDevRequest { }
    [XmlRoot("DevResExtConnect")] public class DeviceConnectConfirmResponse : AuthDevResponse { }

    [XmlRoot("DevReqExtGetFunctionLimitation")] public class FunctionLimitationRequest : AuthDevRequest { public string UserID { get; set; } }
    [XmlRoot("DevResExtGetFunctionLimitation")]
    public class FunctionLimitationResponse : AuthDevResponse
    {
        /// <summary>
        /// Created up front, so a handler can set nested flags without null checks. The element is
        /// written even when nothing was set, with every flag false.
        /// </summary>
        public FunctionLimitation FunctionLimitation { get; set; } = new FunctionLimitation();
    }

    public class AddressManualInputLimitation { public bool FaxOnly { get; set; } }
    public class ColorLimitation
    {
        public bool AllowCopy { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowPrintSend { get; set; }
        public bool AllowScan { get; set; }
        public bool AllowFax { get; set; }
    }
    public class PrivilegeSetting { public bool AdminPrivilege { get; set; } public bool BoxAdminPrivilege { get; set; } }

    /// <summary>What the signed-in user may do at the panel.</summary>
    public class FunctionLimitation
    {
        /// <summary>
        /// All three groups start as new instances, for the same reason as the response's
        /// FunctionLimitation.
        /// </summary>
        public AddressManualInputLimitation AddressManualInput { get; set; } = new AddressManualInputLimitation();
        public ColorLimitation ColorLimitation { get; set; } = new ColorLimitation();
        public PrivilegeSetting PrivilegeSetting { get; set; } = new PrivilegeSetting();
        public bool AllowAddressManualInput { get; set; }
        public bool AllowBox { get; set; }
        public bool AllowColorPrint { get; set; }
        public bool AllowColorSend { get; set; }
        public bool AllowCopy { get; set; }
        public bool AllowFax { get; set; }
        public bool AllowMobileReception { get; set; }
        public bool AllowMonochromePrint { get; set; }
        public bool AllowPrint { get; set; }
        public bool AllowPrintSend { get; set; }
        public bool AllowScan { get; set; }
        public bool AllowScanToUsb { get; set; }
        public bool AllowUsbMemoryReading { get; set; }
        public bool AllowWebBrowser { get; set; }
        public bool AllowFileDownload { get; set; }
        public bool AllowFileUpload { get; set; }
        /// <summary>
        /// Written as a plain number; nothing here checks its range.
        /// </summary>
        public int ReferenceLevel { get; set; }
    }

    [XmlRoot("DevReqExtGetChargeSetting")] public class ChargeSettingRequest : AuthDevRequest { }
    [XmlRoot("DevResExtGetChargeSetting")]
    public class ChargeSettingResponse : AuthDevResponse
    {
        /// <summary>
        /// Starts as an empty ChargeSettingInfo, so the element is always present in the answer.
        /// </summary>
        public ChargeSettingInfo ChargeSetting { get; set; } = new ChargeSettingInfo();
    }

    [XmlRoot("DevReqExtGetStartupApplication")] public class StartupRequest : AuthDevRequest { public string UserID { get; set; } }
    public class DefaultApplication { public bool Enabled { get; set; } public string OpenAPIApplicationName { get; set; } }
    [XmlRoot("DevResExtGetStartupApplication")]
    public class StartupResponse : AuthDevResponse
    {
        /// <summary>
        /// Starts with Enabled false and no application name.
        /// </summary>
        public DefaultApplication DefaultApplication { get; set; } = new DefaultApplication();
    }

    [XmlRoot("DevReqExtRequestCredit")] public class CreditRequest : AuthDevRequest { public string UserID { get; set; } }
    [XmlRoot("DevResExtRequestCredit")] public class CreditResponse : AuthDevResponse { }

    [XmlRoot("DevReqExtReturnCredit")] public class CreditReturnRequest : AuthDevRequest { public string UserID { get; set; } }
    [XmlRoot("DevResExtReturnCredit")] public class CreditReturnResponse : AuthDevResponse { }

    [XmlRoot("DevReqExtNotifyLogout")] public class LogoutNotifyRequest : AuthDevRequest { public string UserID { get; set; } }
    [XmlRoot("DevResExtNotifyLogout")] public class LogoutNotifyResponse : AuthDevResponse { }

    /// <summary>The device's counters after a job.</summary>
    public class CounterInfo
    {
        public long CopyTotal { get; set; }
        public long CopyBlack { get; set; }
        public long CopySingleColor { get; set; }
        public long CopyBiColor { get; set; }
        public long CopyFullColor { get; set; }
        public long CopyTotalLarge { get; set; }
        public long CopyBlackLarge { get; set; }
        public long CopySingleColorLarge { get; set; }
        public long CopyBiColorLarge { get; set; }
        public long CopyFullColorLarge { get; set; }
        public long PrintTotal { get; set; }
        public long Prints { get; set; }
        public long PrintBlack { get; set; }
        public long PrintBiColor { get; set; }
        public long PrintFullColor { get; set; }
        public long PrintTotalLarge { get; set; }
        public long PrintBlackLarge { get; set; }
        public long PrintBiColorLarge { get; set; }
        public long PrintFullColorLarge { get; set; }
        public long ScanFaxPrint { get; set; }
        public long ScanFaxPrintBlack { get; set; }
        public long ScanFaxPrintFullColor { get; set; }
        public long ScanFaxPrintLarge { get; set; }
        public long ScanFaxPrintBlackLarge { get; set; }
        public long ScanFaxPrintFullColorLarge { get; set; }
        public long ScanFaxScans { get; set; }
        public long ScanFaxScansLarge { get; set; }
        public long FaxTx { get; set; }
        public long FaxRx { get; set; }
        public long Originals { get; set; }
        public long MonochromeTotal { get; set; }
        public long ColorTotal { get; set; }
        public long Total { get; set; }
    }

    /// <summary>
    /// Base of ChargeNotifyRequest and SpecialUserChargeNotifyRequest, which inherit UserID and
    /// Counter. Each of them declares its own root element.
    /// </summary>
    [XmlRoot("DevReqExtNotifyCounter")]
    public class CounterNotifyRequest : AuthDevRequest
    {
        public string UserID { get; set; }
        /// <summary>
        /// Created up front, so a message without counters reads as all zeros.
        /// </summary>
        public CounterInfo Counter { get; set; } = new CounterInfo();
    }
    [XmlRoot("DevResExtNotifyCounter")] public class CounterNotifyResponse : AuthDevResponse { }

    public class JobInfo { public string JobID { get; set; } public NotifyJobType Type { get; set; } }
    /// <summary>
    /// XmlElement without a wrapper writes each string as a repeated AnyParameter element directly
    /// inside AnyParameterList.
    /// </summary>
    public class AnyParameterList { [XmlElement("AnyParameter")] public string[] AnyParameter { get; set; } }

    /// <summary>A job the user ran, with its charges per document; AnyParameterList holds the user's authentication parameters.</summary>
    [XmlRoot("DevReqExtNotifyCharge")]
    public class ChargeNotifyRequest : CounterNotifyRequest
    {
        public JobInfo Job { get; set; } = new JobInfo();
        public Charge Charge { get; set; } = new Charge();
        /// <summary>
        /// Read from an AuthenticationParameters element that wraps Parameter items. Left null when
        /// the device sends none.
        /// </summary>
        [XmlArrayItem("Parameter")] public int[] AuthenticationParameters { get; set; }
        /// <summary>
        /// Not created up front, so it stays null when absent. XmlSerializer writes no element for
        /// a null reference.
        /// </summary>
        public AnyParameterList AnyParameterList { get; set; }

        /// <summary>
        /// Not serialized; returns this same instance typed as ChargeNotifyRequest.
        /// </summary>
        [XmlIgnore] public ChargeNotifyRequest BaseObject { get { return this; } }
    }
    [XmlRoot("DevResExtNotifyCharge")] public class ChargeNotifyResponse : AuthDevResponse { }

    [XmlRoot("DevReqExtNotifySpecialUserCharge")]
    public class SpecialUserChargeNotifyRequest : CounterNotifyRequest
    {
        /// <summary>
        /// Unlike ChargeNotifyRequest, it carries no Job, authentication parameters or
        /// AnyParameterList.
        /// </summary>
        public Charge Charge { get; set; } = new Charge();
    }
    [XmlRoot("DevResExtNotifySpecialUserCharge")] public class SpecialUserChargeNotifyResponse : AuthDevResponse { }

    public class AuthenticationDevice { public string Product { get; set; } public string ProductType { get; set; } public string VendorId { get; set; } public string ProductId { get; set; } }

    /// <summary>A user signing in at the panel: typed (CardType None) or with a card, whose data the reader gives.</summary>
    [XmlRoot("DevReqExtAuthenticateUser")]
    public class UserAuthenticateWithBrowserRequest : AuthDevRequest
    {
        public string UserID { get; set; }
        public AuthenticationDeviceCardType CardType { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; } = new AuthenticationDevice();
        /// <summary>
        /// XmlSerializer carries a byte array as base64 text in the AuthenticationData element. The
        /// Stream property below wraps these bytes in a new MemoryStream on every get.
        /// </summary>
        [XmlElement("AuthenticationData")] public byte[] AuthenticationDataBytes { get; set; }
        /// <summary>The card reader's data; null when the device sent none.</summary>
        [XmlIgnore] public Stream AuthenticationData { get { return AuthenticationDataBytes == null ? null : new MemoryStream(AuthenticationDataBytes); } }
        /// <summary>
        /// Parameter items inside an AuthenticationCacheParameters element; null when the device
        /// sent none.
        /// </summary>
        [XmlArrayItem("Parameter")] public string[] AuthenticationCacheParameters { get; set; }
    }

    [XmlRoot("DevResExtAuthenticateUser")]
    public class UserAuthenticateWithBrowserResponse : AuthDevResponse
    {
        /// <summary>
        /// Starts as an empty UserInfo, so the element is always written.
        /// </summary>
        public UserInfo User { get; set; } = new UserInfo();
        public bool AllowLogin { get; set; }
        public bool AllowPrint { get; set; }
        public bool Completion { get; set; }
        public bool EnableAuthenticationParameters { get; set; }
        public bool EnableAuthenticationCacheParameters { get; set; }
        /// <summary>
        /// Preset to three zeros, so three Parameter items go out unless a handler replaces the
        /// array.
        /// </summary>
        [XmlArrayItem("Parameter")] public int[] AuthenticationParameters { get; set; } = new int[3];
        /// <summary>
        /// Preset to three null entries; a handler fills or replaces them.
        /// </summary>
        [XmlArrayItem("Parameter")] public string[] AuthenticationCacheParameters { get; set; } = new string[3];
        /// <summary>
        /// Exposes the same ErrorMessage as a Message element. Unlike the ErrorInfo inside Result,
        /// it is written even when Result is true.
        /// </summary>
        [XmlElement("Message")] public string ErrorMessageElement { get { return ErrorMessage; } set { ErrorMessage = value; } }
    }
}
