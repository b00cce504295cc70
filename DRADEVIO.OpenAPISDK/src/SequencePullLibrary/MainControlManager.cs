/*
 * Binds the pull-print browser's message names to the shared machinery of MessageControlBase. The
 * constructor registers the four device requests with their event-argument types. Subscribe and
 * Unsubscribe let PullPrintBrowserServer attach handlers by name, and AppReqExtCloseApplication
 * sends the one application request.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests;
using AddressInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS.AddressInfo;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// The pull-print-browser messages exchanged with one device, or with any device for a server (see
    /// MessageControlBase; the settings and status are the Auth library's message classes).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        public MainControlManager(AddressInfo addressInfo) : base(addressInfo)
        {
            // Registration runs in the constructor, so it comes before any Subscribe made through
            // the server's event accessors, which use these exact strings.
            Dispatcher.AddRequest<ApplicationAuthenticateEventArgs>("DevReqExtAuthenticateApplication");
            Dispatcher.AddRequest<PrintLimitNotifyEventArgs>("DevReqExtNotifyPrintLimit");
            Dispatcher.AddRequest<SessionBeginEventArgs>("DevReqExtBeginSession");
            Dispatcher.AddRequest<SessionEndEventArgs>("DevReqExtEndSession");
        }

        public void Subscribe(string messageName, System.Delegate handler)
        {
            Dispatcher.Subscribe(messageName, handler);
        }

        public void Unsubscribe(string messageName, System.Delegate handler)
        {
            Dispatcher.Unsubscribe(messageName, handler);
        }

        public StatusInfo AppReqExtCloseApplication(CloseBrowserApplicationRequest request, ref CloseBrowserApplicationResponse response)
        {
            // The message name equals the request's XmlRoot. The returned StatusInfo is what
            // FunctionVersionManager.ThrowOnError checks in Send.
            return Send<StatusInfo, CloseBrowserApplicationResponse>("AppReqExtCloseApplication", request, ref response);
        }
    }
}
