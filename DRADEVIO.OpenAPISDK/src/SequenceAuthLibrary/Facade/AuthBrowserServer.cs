/*
 * Wraps a MainControlManager for one device address, or for any device by default, so the
 * application handles .NET events instead of raw messages. Each event stands for one DevReqExt
 * message name, and adding or removing a handler passes that name and the delegate to the manager.
 * StartService turns Port, Ssl and CertificateFilePath into a receive setting and starts
 * receiving. StopService stops it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS;
using SPM = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKServicePointManager;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// The authentication-browser server: listens on Port (SSL and certificate as set) for the requests of any device
    /// and raises an event per request; the handler fills the event's Response, which goes back to the device.
    /// </summary>
    public class AuthBrowserServer : IOpenAPIServer, IDisposable
    {
        private readonly MainControlManager m_MainControlManager;

        /// <summary>
        /// This literal equals ReceiveEventInfo.ANY_DEVICE, so this server takes requests from
        /// every device address.
        /// </summary>
        public AuthBrowserServer()
            : this("_@_ANY_DEVICE_@_")
        { }

        public AuthBrowserServer(string ipAddress)
        {
            m_MainControlManager = new MainControlManager(new AddressInfo { IPAddress = ipAddress });
            // The defaults are copied from SPM.Server once, here. They can be changed before
            // StartService reads them.
            Port = SPM.Server.Port;
            Ssl = SPM.Server.Ssl;
            CertificateFilePath = SPM.Server.CertificateFilePath;
        }

        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public bool IsStarted { get; private set; }

        /// <summary>
        /// Each accessor passes the handler on together with the message name the event stands for.
        /// The event's type sets the request and response types the handler sees.
        /// </summary>
        public event EventHandler<DeviceConnectConfirmEventArgs> DeviceConnectConfirm { add { Add("DevReqExtConnect", value); } remove { Remove("DevReqExtConnect", value); } }
        public event EventHandler<FunctionLimitationRequestEventArgs> FunctionLimitationRequest { add { Add("DevReqExtGetFunctionLimitation", value); } remove { Remove("DevReqExtGetFunctionLimitation", value); } }
        public event EventHandler<ChargeSettingRequestEventArgs> ChargeSettingRequest { add { Add("DevReqExtGetChargeSetting", value); } remove { Remove("DevReqExtGetChargeSetting", value); } }
        public event EventHandler<StartupRequestEventArgs> StartupRequest { add { Add("DevReqExtGetStartupApplication", value); } remove { Remove("DevReqExtGetStartupApplication", value); } }
        public event EventHandler<CreditRequestEventArgs> CreditRequest { add { Add("DevReqExtRequestCredit", value); } remove { Remove("DevReqExtRequestCredit", value); } }
        public event EventHandler<CreditReturnEventArgs> CreditReturn { add { Add("DevReqExtReturnCredit", value); } remove { Remove("DevReqExtReturnCredit", value); } }
        public event EventHandler<LogoutNotifyEventArgs> LogoutNotify { add { Add("DevReqExtNotifyLogout", value); } remove { Remove("DevReqExtNotifyLogout", value); } }
        public event EventHandler<CounterNotifyEvetArgs> CounterNotify { add { Add("DevReqExtNotifyCounter", value); } remove { Remove("DevReqExtNotifyCounter", value); } }
        public event EventHandler<ChargeNotifyEventArgs> ChargeNotify { add { Add("DevReqExtNotifyCharge", value); } remove { Remove("DevReqExtNotifyCharge", value); } }
        public event EventHandler<SpecialUserChargeNotifyEventArgs> SpecialUserChargeNotify { add { Add("DevReqExtNotifySpecialUserCharge", value); } remove { Remove("DevReqExtNotifySpecialUserCharge", value); } }
        public event EventHandler<UserAuthenticateWithBrowserEventArgs> UserAuthenticate { add { Add("DevReqExtAuthenticateUser", value); } remove { Remove("DevReqExtAuthenticateUser", value); } }

        private void Add(string messageName, Delegate handler)
        {
            // The manager is handed a plain Delegate keyed by message name, so one name can carry
            // handlers of only the event type declared for it here.
            m_MainControlManager.Subscribe(messageName, handler);
        }

        private void Remove(string messageName, Delegate handler)
        {
            m_MainControlManager.Unsubscribe(messageName, handler);
        }

        /// <summary>
        /// Does nothing while started. The properties are read here, not when they are set, so new
        /// values apply only after StopService and another StartService.
        /// </summary>
        public void StartService()
        {
            if (IsStarted)
            {
                return;
            }
            m_MainControlManager.InitDeviceCommunicationSetting(FunctionVersionManager.ToReceiveSetting(Port, Ssl, CertificateFilePath));
            m_MainControlManager.StartReceiveEventControl(false);
            // IsStarted is set only after both calls return. If either throws, a later
            // StartService tries again.
            IsStarted = true;
        }

        /// <summary>
        /// Calls the manager even when the service is not started, and clears IsStarted in either
        /// case.
        /// </summary>
        public void StopService()
        {
            m_MainControlManager.StopReceiveEventControl();
            IsStarted = false;
        }

        /// <summary>
        /// Disposing only stops the service, so StartService can run it again afterwards.
        /// </summary>
        public void Dispose()
        {
            StopService();
        }
    }

    /// <summary>A device request and the answer its handler gives (the receive library fills IPAddress and Request).</summary>
    public abstract class AuthDevRequestEventArgs<TRequest, TResponse> : EventArgs
        where TRequest : AuthDevRequest where TResponse : AuthDevResponse, new()
    {
        /// <summary>
        /// Set by the receive side before the event is raised.
        /// </summary>
        public string IPAddress;
        public TRequest Request;
        /// <summary>
        /// Created up front, so a handler only fills in fields. A handler that sets nothing still
        /// sends back a default response.
        /// </summary>
        public TResponse Response = new TResponse();

        /// <summary>
        /// Taken from the request, so it is null until Request is set.
        /// </summary>
        public string MacAddress { get { return Request == null ? null : Request.MacAddress; } }
    }

    /// <summary>
    /// One event-argument type per request message, each pairing that message's request and
    /// response types.
    /// </summary>
    public class DeviceConnectConfirmEventArgs : AuthDevRequestEventArgs<DeviceConnectConfirmRequest, DeviceConnectConfirmResponse> { }
    public class FunctionLimitationRequestEventArgs : AuthDevRequestEventArgs<FunctionLimitationRequest, FunctionLimitationResponse> { }
    public class ChargeSettingRequestEventArgs : AuthDevRequestEventArgs<ChargeSettingRequest, ChargeSettingResponse> { }
    public class StartupRequestEventArgs : AuthDevRequestEventArgs<StartupRequest, StartupResponse> { }
    public class CreditRequestEventArgs : AuthDevRequestEventArgs<CreditRequest, CreditResponse> { }
    public class CreditReturnEventArgs : AuthDevRequestEventArgs<CreditReturnRequest, CreditReturnResponse> { }
    public class LogoutNotifyEventArgs : AuthDevRequestEventArgs<LogoutNotifyRequest, LogoutNotifyResponse> { }
    public class CounterNotifyEvetArgs : AuthDevRequestEventArgs<CounterNotifyRequest, CounterNotifyResponse> { }
    public class ChargeNotifyEventArgs : AuthDevRequestEventArgs<ChargeNotifyRequest, ChargeNotifyResponse> { }
    public class SpecialUserChargeNotifyEventArgs : AuthDevRequestEventArgs<SpecialUserChargeNotifyRequest, SpecialUserChargeNotifyResponse> { }
    public class UserAuthenticateWithBrowserEventArgs : AuthDevRequestEventArgs<UserAuthenticateWithBrowserRequest, UserAuthenticateWithBrowserResponse> { }
}
