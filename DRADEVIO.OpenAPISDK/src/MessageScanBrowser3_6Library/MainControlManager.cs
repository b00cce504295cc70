/*
 * Binds this library's incoming device messages to .NET events and sends application requests to
 * the device. The constructor registers each incoming request and report name with the inherited
 * Dispatcher. When a message arrives, its lambda wraps the payload in a data args object and
 * raises the matching event through Handler; for a request, it then copies the handler-set
 * Response back into the dispatcher's arguments. The event fields are read when a message arrives,
 * not when it is registered, so handlers may be attached after construction but must be attached
 * before the device sends. Each outgoing AppReqExt method passes its own message name to the
 * inherited Send.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        /// <summary>
        /// Registers six request names and three report names. Each lambda captures this, so the
        /// current value of the event field is looked up every time a message comes in.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            // Example: a DevReqExtConnect becomes a ConnectDataArgs holding the sender's IPAddress
            // and the request. Every EventConnect handler then runs in turn on the one event args
            // object created here, and the Response left on data afterwards goes back as
            // e.Response. If no handler set it, e.Response becomes null.
            Request<IF.DevReqExtConnectNS.DevReqExtConnect, IF.DevResExtConnectNS.DevResExtConnect>("DevReqExtConnect", e =>
            {
                ConnectDataArgs data = new ConnectDataArgs { IPAddress = e.IPAddress, Request = e.Request };
                // When EventConnect has no subscriber, Handler throws before the handlers are
                // invoked, so the assignment below never runs.
                Handler(EventConnect, "DevReqExtConnect")(this, new DevExtConnectEventArgs(data));
                // This runs only after all handlers have returned. An exception from a handler
                // skips it and propagates out of the lambda.
                e.Response = data.Response;
            });
            Request<IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate, IF.DevResExtAuthenticateNS.DevResExtAuthenticate>("DevReqExtAuthenticate", e =>
            {
                AuthenticateInfoDataArgs data = new AuthenticateInfoDataArgs { IPAddress = e.IPAddress, Request = e.Request };
                Handler(EventAuthenticate, "DevReqExtAuthenticate")(this, new DevExtAuthenticateEventArgs(data));
                e.Response = data.Response;
            });
            Request<IF.DevReqExtGetScreenNS.DevReqExtGetScreen, IF.DevResExtGetScreenNS.DevResExtGetScreen>("DevReqExtGetScreen", e =>
            {
                DevExtGetScreenDataArgs data = new DevExtGetScreenDataArgs { IPAddress = e.IPAddress, Request = e.Request };
                Handler(EventGetScreen, "DevReqExtGetScreen")(this, new DevExtGetScreenEventArgs(data));
                e.Response = data.Response;
            });
            Request<IF.DevReqExtGetDataNS.DevReqExtGetData, IF.DevResExtGetDataNS.DevResExtGetData>("DevReqExtGetData", e =>
            {
                DevExtGetDataArgs data = new DevExtGetDataArgs { IPAddress = e.IPAddress, Request = e.Request };
                Handler(EventGetData, "DevReqExtGetData")(this, new DevExtGetDataEventArgs(data));
                e.Response = data.Response;
            });
            Request<IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen, IF.DevResExtCloseScreenNS.DevResExtCloseScreen>("DevReqExtCloseScreen", e =>
            {
                DevExtCloseScreenDataArgs data = new DevExtCloseScreenDataArgs { IPAddress = e.IPAddress, Request = e.Request };
                Handler(EventCloseScreen, "DevReqExtCloseScreen")(this, new DevExtCloseScreenEventArgs(data));
                e.Response = data.Response;
            });
            Request<IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob, IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob>("DevReqExtConfirmStartJob", e =>
            {
                ConfirmStartJobDataArgs data = new ConfirmStartJobDataArgs { IPAddress = e.IPAddress, Request = e.Request };
                Handler(EventConfirmStartJob, "DevReqExtConfirmStartJob")(this, new DevExtConfirmStartJobEventArgs(data));
                e.Response = data.Response;
            });
            // Reports follow the same wrap-and-raise pattern, but nothing is read back, so any
            // changes a handler makes to the args go nowhere.
            Report<IF.DevRptExtDisconnectNS.DevRptExtDisconnect>("DevRptExtDisconnect", e => Handler(EventDisconnect, "DevRptExtDisconnect")(this, new DevExtDisconnectEventArgs(new DevExtDisconnectDataArgs { IPAddress = e.IPAddress, Report = e.Report })));
            Report<IF.DevRptExtJobStatusNS.DevRptExtJobStatus>("DevRptExtJobStatus", e => Handler(EventJobStatus, "DevRptExtJobStatus")(this, new DevExtJobStatusEventArgs(new JobStatusDataArgs { IPAddress = e.IPAddress, Report = e.Report })));
            Report<IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen>("DevRptExtNotifyCloseScreen", e => Handler(EventNotifyCloseScreen, "DevRptExtNotifyCloseScreen")(this, new DevExtNotifyCloseScreenEventArgs(new DevExtNotifyCloseScreenDataArgs { IPAddress = e.IPAddress, Report = e.Report })));
        }

        /// <summary>
        /// Each of these events is raised only from the constructor's lambdas. If one has no
        /// subscriber, its message throws InvalidOperationException when it arrives.
        /// </summary>
        public event ConnectEventHandler EventConnect;
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetScreenEventHandler EventGetScreen;
        public event GetDataEventHandler EventGetData;
        public event CloseScreenEventHandler EventCloseScreen;
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        public event DisconnectEventHandler EventDisconnect;
        public event JobStatusEventHandler EventJobStatus;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>
        /// The form the device-request dispatcher fills; this library's event args wrap the matching
        /// data args, so each request is passed on through them and their response returned.
        /// </summary>
        private class RequestArgs<TReq, TRes> : System.EventArgs
        {
            public string IPAddress;
            public TReq Request;
            /// <summary>
            /// Written by the pass lambda from the data args after the event handlers have run.
            /// </summary>
            public TRes Response;
        }

        /// <summary>
        /// The one-way counterpart of RequestArgs: it has no Response, because reports return
        /// nothing to the dispatcher.
        /// </summary>
        private class ReportArgs<TRpt> : System.EventArgs
        {
            public string IPAddress;
            public TRpt Report;
        }

        /// <summary>
        /// Registers messageName as a request carrying RequestArgs&lt;TReq, TRes&gt;, then
        /// subscribes pass. The dispatcher's e is handed straight to pass, and pass writes Response
        /// into that same instance.
        /// </summary>
        private void Request<TReq, TRes>(string messageName, System.Action<RequestArgs<TReq, TRes>> pass)
        {
            // The type argument registered here is the same one the handler below is built for, so
            // the two calls stay on one RequestArgs<TReq, TRes>.
            Dispatcher.AddRequest<RequestArgs<TReq, TRes>>(messageName);
            Dispatcher.Subscribe(messageName, new System.EventHandler<RequestArgs<TReq, TRes>>((sender, e) => pass(e)));
        }

        /// <summary>
        /// The same two-step registration as Request, but through AddReport and with args that
        /// carry no Response.
        /// </summary>
        private void Report<TRpt>(string messageName, System.Action<ReportArgs<TRpt>> pass)
        {
            Dispatcher.AddReport<ReportArgs<TRpt>>(messageName);
            Dispatcher.Subscribe(messageName, new System.EventHandler<ReportArgs<TRpt>>((sender, e) => pass(e)));
        }

        /// <returns>The handlers of an event; the device gets the error reply when none is attached.</returns>
        private static T Handler<T>(T handler, string messageName) where T : class
        {
            // The class constraint lets a delegate type be compared with null; a null event field
            // means nothing is subscribed. The message name goes into the exception text, for
            // example "The event handler is not registered: DevRptExtJobStatus".
            if (handler == null)
            {
                throw new System.InvalidOperationException("The event handler is not registered: " + messageName);
            }
            // Returns the multicast delegate unchanged, so the caller invokes every attached
            // handler in the order they were subscribed.
            return handler;
        }


        /// <summary>
        /// A direct cast of the inherited Setting: a null Setting yields null, and a Setting of any
        /// other type throws InvalidCastException.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// The response is passed by ref, so Send can replace the caller's variable. The request is
        /// typed only as DataModelsBase, so nothing at compile time ties it to this message name.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtChangeScreen<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtChangeScreen", request, ref response);
        }

        /// <summary>
        /// Same pattern as AppReqExtChangeScreen; only the message name string sent to Send
        /// differs.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtCloseApplication<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtCloseApplication", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetDeviceInfo", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtSetJobReceiptState<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtSetJobReceiptState", request, ref response);
        }

        /// <summary>
        /// Like the other AppReqExt methods, it returns StatusInfo from Send, and the device's
        /// reply comes back through response.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtStartJob<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtStartJob", request, ref response);
        }
    }
}
