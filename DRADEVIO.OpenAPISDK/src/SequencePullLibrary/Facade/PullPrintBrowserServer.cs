/*
 * Receives pull-print browser requests from devices and defines the request, response and
 * event-argument types they travel in, plus one outgoing request that closes the browser
 * application on a single device. The server's four events hold no handlers themselves: their add
 * and remove accessors pass each handler to the internal MainControlManager under a message name.
 * StartService installs the receive setting in the manager and starts receiving, while StopService
 * and Dispose stop it. CloseBrowserApplicationRequest.Send builds its own manager on each call,
 * addressed to the IP it is given.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using AddressInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS.AddressInfo;
using SPM = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKServicePointManager;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// The pull-print-browser server: listens on Port for the requests of any device's pull-print browser application
    /// and raises an event per request; the handler fills the Response, which goes back to the device.
    /// </summary>
    public class PullPrintBrowserServer : IOpenAPIServer, IDisposable
    {
        private readonly MainControlManager m_MainControlManager;

        public PullPrintBrowserServer()
        {
            m_MainControlManager = new MainControlManager(new AddressInfo { IPAddress = "_@_ANY_DEVICE_@_" });
            // The receive values are copied from SDKServicePointManager only here, so later
            // changes there do not reach this server; set the properties before StartService
            // instead.
            Port = SPM.Server.Port;
            Ssl = SPM.Server.Ssl;
            CertificateFilePath = SPM.Server.CertificateFilePath;
        }

        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool IsStarted { get; private set; }

        /// <summary>
        /// Each accessor forwards to the manager's dispatcher under a message name. These four
        /// strings must stay equal to those that MainControlManager's constructor registers and to
        /// the XmlRoot names of the request classes.
        /// </summary>
        public event EventHandler<ApplicationAuthenticateEventArgs> ApplicationAuthenticate { add { m_MainControlManager.Subscribe("DevReqExtAuthenticateApplication", value); } remove { m_MainControlManager.Unsubscribe("DevReqExtAuthenticateApplication", value); } }
        public event EventHandler<PrintLimitNotifyEventArgs> PrintLimitNotify { add { m_MainControlManager.Subscribe("DevReqExtNotifyPrintLimit", value); } remove { m_MainControlManager.Unsubscribe("DevReqExtNotifyPrintLimit", value); } }
        public event EventHandler<SessionBeginEventArgs> SessionBegin { add { m_MainControlManager.Subscribe("DevReqExtBeginSession", value); } remove { m_MainControlManager.Unsubscribe("DevReqExtBeginSession", value); } }
        public event EventHandler<SessionEndEventArgs> SessionEnd { add { m_MainControlManager.Subscribe("DevReqExtEndSession", value); } remove { m_MainControlManager.Unsubscribe("DevReqExtEndSession", value); } }

        public void StartService()
        {
            // The early return means a second call does not re-read Port, Ssl and
            // CertificateFilePath, so call StopService first to apply new values.
            if (IsStarted)
            {
                return;
            }
            // The setting is built from the properties as they are now, and it is installed before
            // StartReceiveEventControl so that receiving starts with it.
            m_MainControlManager.InitDeviceCommunicationSetting(FunctionVersionManager.ToReceiveSetting(Port, Ssl, CertificateFilePath));
            m_MainControlManager.StartReceiveEventControl(false);
            IsStarted = true;
        }

        public void StopService()
        {
            // Stops whether or not StartService ran, and clears IsStarted so that a later
            // StartService goes through again.
            m_MainControlManager.StopReceiveEventControl();
            IsStarted = false;
        }

        public void Dispose()
        {
            // Disposing only stops the service; the manager is kept, and only IsStarted is
            // cleared.
            StopService();
        }
    }

    /// <summary>
    /// Each argument type pairs a request with the response the handler fills. MainControlManager's
    /// constructor registers exactly these four types under their message names.
    /// </summary>
    public class ApplicationAuthenticateEventArgs : AuthDevRequestEventArgs<ApplicationAuthenticateRequest, ApplicationAuthenticateResponse> { }
    public class PrintLimitNotifyEventArgs : AuthDevRequestEventArgs<PrintLimitNotifyRequest, PrintLimitNotifyResponse> { }
    public class SessionBeginEventArgs : AuthDevRequestEventArgs<SessionBeginRequest, SessionBeginResponse> { }
    public class SessionEndEventArgs : AuthDevRequestEventArgs<SessionEndRequest, SessionEndResponse> { }
}

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    public class ApplicationRegistration { public string No { get; set; } public string Node { get; set; } }

    /// <summary>A pull-print request of the device (the Auth library's message bases): the application's registration and session.</summary>
    public abstract class PullDevRequest : AuthDevRequest
    {
        /// <summary>
        /// Created together with the request, so a newly built request never has a null
        /// registration.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration { get; set; } = new ApplicationRegistration();
        public string SessionID { get; set; }
    }

    [XmlRoot("DevReqExtAuthenticateApplication")] public class ApplicationAuthenticateRequest : PullDevRequest { public string UserName { get; set; } public string UserID { get; set; } }
    [XmlRoot("DevResExtAuthenticateApplication")] public class ApplicationAuthenticateResponse : AuthDevResponse { public string UserName { get; set; } }
    [XmlRoot("DevReqExtNotifyPrintLimit")] public class PrintLimitNotifyRequest : PullDevRequest { public string UserID { get; set; } }
    [XmlRoot("DevResExtNotifyPrintLimit")] public class PrintLimitNotifyResponse : AuthDevResponse { }
    [XmlRoot("DevReqExtBeginSession")]
    public class SessionBeginRequest : PullDevRequest
    {
        /// <summary>
        /// XmlIgnore keeps this self-reference out of the serialized message.
        /// </summary>
        [XmlIgnore] public SessionBeginRequest BaseObject { get { return this; } }
    }
    [XmlRoot("DevResExtBeginSession")] public class SessionBeginResponse : AuthDevResponse { }
    [XmlRoot("DevReqExtEndSession")] public class SessionEndRequest : PullDevRequest { }
    [XmlRoot("DevResExtEndSession")] public class SessionEndResponse : AuthDevResponse { }
}

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// Closes the pull-print browser application of a session on a device, which returns its panel to the menu. Send
    /// returns false when the device refuses (NACK, in NackError); a fault or a failed connection is thrown.
    /// </summary>
    [XmlRoot("AppReqExtCloseApplication")]
    public class CloseBrowserApplicationRequest : DataModelsBase, IAppRequest
    {
        /// <summary>
        /// The protocol's application type is fixed to PullPrintBrowser here, and Send checks the
        /// function version against the same type.
        /// </summary>
        public CloseBrowserApplicationRequest()
        {
            ClientProtocol = new OpenAPIClientProtocol();
            ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.PullPrintBrowser;
        }

        public SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        public string SessionID { get; set; }
        [XmlIgnore] public OpenAPIClientProtocol ClientProtocol { get; private set; }
        [XmlIgnore] public bool HasNackError { get; private set; }
        [XmlIgnore] public NackError NackError { get; private set; }

        public bool Send(string ipAddress)
        {
            // The NACK state is cleared first, so a refusal from an earlier Send does not show
            // after a successful one.
            HasNackError = false;
            NackError = null;
            // FunctionVersionManager.Check sets the function version that goes into the message
            // from the protocol's, before the communication setting is derived from both.
            FunctionVersion = FunctionVersionManager.Check(ClientProtocol.FunctionVersion, ApplicationType.PullPrintBrowser);
            // A new manager is made on each call, addressed to ipAddress, and it is not kept after
            // Send returns.
            MainControlManager main = new MainControlManager(new AddressInfo { IPAddress = ipAddress });
            main.InitDeviceCommunicationSetting(FunctionVersionManager.ToSendSetting(ClientProtocol, FunctionVersion));
            CloseBrowserApplicationResponse response = null;
            try
            {
                // ThrowOnError turns a status that is not OK into an exception. The response read
                // back is not kept by Send.
                FunctionVersionManager.ThrowOnError(main.AppReqExtCloseApplication(this, ref response));
            }
            catch (SDKLibraryNackException e)
            {
                NackError = (NackError)e;
                HasNackError = true;
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// The device's answer to the close request; Send keeps only whether it succeeded.
    /// </summary>
    [XmlRoot("AppResExtCloseApplication")] public class CloseBrowserApplicationResponse : DataModelsBase { public SequenceAuthLibrary.IF.Common.ResultNS.Result Result { get; set; } }
}
