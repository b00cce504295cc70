/*
 * Carries a panel user and an authentication server as XML-serializable data, and sends sign-in
 * and sign-out requests to a device's authentication-browser application. Send(string) first
 * clears any earlier NACK and checks the function version for the authentication browser. It then
 * builds a MainControlManager for the given IP address, applies the derived communication
 * settings, and calls the subclass's protected Send(main), which invokes the matching device
 * request. The returned status goes through FunctionVersionManager.ThrowOnError. A resulting
 * SDKLibraryNackException is recorded on the request and turned into false, while any other
 * exception reaches the caller.
 */
using System.Net.Mail;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>The user the panel signs in: ids, names, authority and mail address.</summary>
    public class UserInfo
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        public UserAuthorityType UserAuthorityType { get; set; }
        public string TrackID { get; set; }
        public string TrackName { get; set; }
        public string HelloMessage { get; set; }
        [XmlIgnore] public MailAddress EmailAddress { get; set; }

        /// <summary>
        /// XmlSerializer writes this string in place of the ignored MailAddress. The getter yields
        /// null when no address is set. The setter clears the address on null or empty text;
        /// otherwise it builds a MailAddress, whose constructor throws FormatException for text
        /// that is not a valid address.
        /// </summary>
        [XmlElement("EmailAddress")]
        public string EmailAddressText
        {
            get { return EmailAddress == null ? null : EmailAddress.ToString(); }
            set { EmailAddress = string.IsNullOrEmpty(value) ? null : new MailAddress(value); }
        }
    }

    public class AuthenticationServer { public string ServerName { get; set; } public AuthenticationServerType ServerType { get; set; } }
}

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// A request the application sends to the authentication-browser application of a device (application number and
    /// model given), over the connection ClientProtocol describes. Send returns false when the device refuses it (NACK,
    /// in NackError); a fault or a failed connection is thrown.
    /// </summary>
    public abstract class AuthAppRequest : DataModelsBase, IAppRequest
    {
        /// <summary>
        /// Used by XmlSerializer. ClientProtocol stays null here, because only the other
        /// constructor creates it, and Send(string) reads ClientProtocol before anything else.
        /// </summary>
        protected AuthAppRequest() { }

        protected AuthAppRequest(int applicationNo, string model)
        {
            ApplicationNo = applicationNo;
            Model = model;
            ClientProtocol = new OpenAPIClientProtocol();
            ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.AuthenticationBrowser;
        }

        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public int ApplicationNo { get; set; }
        public string Model { get; set; }
        [XmlIgnore] public OpenAPIClientProtocol ClientProtocol { get; private set; }
        [XmlIgnore] public bool HasNackError { get; private set; }
        [XmlIgnore] public NackError NackError { get; private set; }

        protected abstract StatusInfo Send(MainControlManager main);

        public bool Send(string ipAddress)
        {
            HasNackError = false;
            NackError = null;
            // The checked version is stored on the request, so it is serialized with it, and it
            // also feeds the communication settings built two lines below.
            FunctionVersion = FunctionVersionManager.Check(ClientProtocol.FunctionVersion, ApplicationType.AuthenticationBrowser);
            MainControlManager main = new MainControlManager(new AddressInfo { IPAddress = ipAddress });
            // The settings are applied to the manager before the subclass request runs on it.
            main.InitDeviceCommunicationSetting(FunctionVersionManager.ToSendSetting(ClientProtocol, FunctionVersion));
            try
            {
                // Only a NACK is caught below; any other exception from the subclass request or
                // from ThrowOnError propagates to the caller of Send.
                FunctionVersionManager.ThrowOnError(Send(main));
            }
            catch (SDKLibraryNackException e)
            {
                // The exception is cast to NackError and kept, so after Send returns false the
                // caller can read why the device refused.
                NackError = (NackError)e;
                HasNackError = true;
                return false;
            }
            return true;
        }
    }

    /// <summary>Signs a user in at the panel: the user, whether the login is allowed, and the authentication parameters the device keeps.</summary>
    [XmlRoot("AppReqExtAuthenticateUser")]
    public class AuthenticateUserWithBrowserRequest : AuthAppRequest
    {
        public AuthenticateUserWithBrowserRequest() { }

        public AuthenticateUserWithBrowserRequest(int applicationNo, string model) : base(applicationNo, model) { }

        public bool SecondaryServer { get; set; }
        public bool AllowLogin { get; set; }
        public bool EnableAuthenticationParameters { get; set; }
        public bool EnableAuthenticationCacheParameters { get; set; }
        public AuthenticationServer AuthenticationServer { get; set; } = new AuthenticationServer();
        public UserInfo User { get; set; } = new UserInfo();
        /// <summary>
        /// Both parameter arrays start with three slots, holding zeros and nulls respectively, and
        /// each entry serializes as a Parameter element.
        /// </summary>
        [XmlArrayItem("Parameter")] public int[] AuthenticationParameters { get; set; } = new int[3];
        [XmlArrayItem("Parameter")] public string[] AuthenticationCacheParameters { get; set; } = new string[3];

        protected override StatusInfo Send(MainControlManager main)
        {
            // The response is passed by reference but never read afterwards; only the returned
            // status decides success.
            AuthenticateUserWithBrowserResponse response = null;
            return main.AppReqExtAuthenticateUser(this, ref response);
        }
    }

    /// <summary>Signs the panel's user out, which locks the panel.</summary>
    [XmlRoot("AppReqExtLogoutUser")]
    public class LogoutUserRequest : AuthAppRequest
    {
        public LogoutUserRequest() { }

        public LogoutUserRequest(int applicationNo, string model) : base(applicationNo, model) { }

        protected override StatusInfo Send(MainControlManager main)
        {
            LogoutUserResponse response = null;
            return main.AppReqExtLogoutUser(this, ref response);
        }
    }

    [XmlRoot("AppResExtAuthenticateUser")] public class AuthenticateUserWithBrowserResponse : DataModelsBase { public IF.Common.ResultNS.Result Result { get; set; } }
    [XmlRoot("AppResExtLogoutUser")] public class LogoutUserResponse : DataModelsBase { public IF.Common.ResultNS.Result Result { get; set; } }
}
