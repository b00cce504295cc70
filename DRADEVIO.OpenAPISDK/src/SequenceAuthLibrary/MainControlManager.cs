/*
 * Handles the authentication-browser message traffic for one address. The constructor registers
 * each DevReqExt message name with an event-args type on the inherited Dispatcher, and Subscribe
 * and Unsubscribe attach handlers to those names. The two AppReqExt methods send a request through
 * the inherited Send and fill the response passed by reference. Each returns the StatusInfo that
 * FunctionVersionManager.ThrowOnError turns into exceptions.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// The authentication-browser messages exchanged with one device, or with any device for a server (see
    /// MessageControlBase): the device requests the AuthBrowserServer raises, the sign-in and sign-out requests sent.
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        /// <summary>
        /// Each name here equals the XmlRoot of a request class in the DevRequests file, pairing an
        /// incoming element with the event-args type raised for it.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            Dispatcher.AddRequest<DeviceConnectConfirmEventArgs>("DevReqExtConnect");
            Dispatcher.AddRequest<FunctionLimitationRequestEventArgs>("DevReqExtGetFunctionLimitation");
            Dispatcher.AddRequest<ChargeSettingRequestEventArgs>("DevReqExtGetChargeSetting");
            Dispatcher.AddRequest<StartupRequestEventArgs>("DevReqExtGetStartupApplication");
            Dispatcher.AddRequest<CreditRequestEventArgs>("DevReqExtRequestCredit");
            Dispatcher.AddRequest<CreditReturnEventArgs>("DevReqExtReturnCredit");
            Dispatcher.AddRequest<LogoutNotifyEventArgs>("DevReqExtNotifyLogout");
            Dispatcher.AddRequest<CounterNotifyEvetArgs>("DevReqExtNotifyCounter");
            Dispatcher.AddRequest<ChargeNotifyEventArgs>("DevReqExtNotifyCharge");
            Dispatcher.AddRequest<SpecialUserChargeNotifyEventArgs>("DevReqExtNotifySpecialUserCharge");
            Dispatcher.AddRequest<UserAuthenticateWithBrowserEventArgs>("DevReqExtAuthenticateUser");
        }

        /// <summary>
        /// The handler is an untyped Delegate handed straight to the dispatcher. Its signature must
        /// fit the event-args type registered for messageName.
        /// </summary>
        public void Subscribe(string messageName, System.Delegate handler)
        {
            Dispatcher.Subscribe(messageName, handler);
        }

        public void Unsubscribe(string messageName, System.Delegate handler)
        {
            Dispatcher.Unsubscribe(messageName, handler);
        }

        /// <summary>
        /// The message name selects the outgoing element. The response is filled through ref, and
        /// the returned status tells whether the device answered normally.
        /// </summary>
        public StatusInfo AppReqExtAuthenticateUser(AuthenticateUserWithBrowserRequest request, ref AuthenticateUserWithBrowserResponse response)
        {
            return Send<StatusInfo, AuthenticateUserWithBrowserResponse>("AppReqExtAuthenticateUser", request, ref response);
        }

        public StatusInfo AppReqExtLogoutUser(LogoutUserRequest request, ref LogoutUserResponse response)
        {
            return Send<StatusInfo, LogoutUserResponse>("AppReqExtLogoutUser", request, ref response);
        }
    }
}
