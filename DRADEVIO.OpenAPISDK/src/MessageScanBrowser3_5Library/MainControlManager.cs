/*
 * Binds one device connection to this library's message set through three parts. The constructor
 * registers each incoming Dev* name with the base Dispatcher. Each event forwards subscribe and
 * unsubscribe calls to the Dispatcher under that same name. Each AppReqExt* method sends one
 * outgoing message through the base Send and returns a StatusInfo. The string names tie the three
 * parts together, so a name used in an event accessor must match its registration exactly.
 * DeviceCommunicationSetting exposes the base Setting as this library's settings type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        /// <summary>
        /// Registration runs in the constructor, so every name is known to the Dispatcher before
        /// any accessor can subscribe. AddRequest is used for the six names whose args carry a
        /// Response. AddReport is used for the three whose args carry only a Report. The generic
        /// argument pairs each name with its event-args class.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            Dispatcher.AddRequest<DevExtAuthenticateEventArgs>("DevReqExtAuthenticate");
            Dispatcher.AddRequest<DevExtCloseScreenEventArgs>("DevReqExtCloseScreen");
            Dispatcher.AddRequest<DevExtConfirmStartJobEventArgs>("DevReqExtConfirmStartJob");
            Dispatcher.AddRequest<DevExtConnectEventArgs>("DevReqExtConnect");
            Dispatcher.AddRequest<DevExtGetDataEventArgs>("DevReqExtGetData");
            Dispatcher.AddRequest<DevExtGetScreenEventArgs>("DevReqExtGetScreen");
            Dispatcher.AddReport<DevExtDisconnectEventArgs>("DevRptExtDisconnect");
            Dispatcher.AddReport<DevExtJobStatusEventArgs>("DevRptExtJobStatus");
            Dispatcher.AddReport<DevExtNotifyCloseScreenEventArgs>("DevRptExtNotifyCloseScreen");
        }

        /// <summary>
        /// Casts the base Setting. A Setting of another type throws InvalidCastException on read,
        /// and a null Setting yields null.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// There is no backing delegate field, so the handler list lives in the Dispatcher under
        /// the same name as the constructor's registration.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            add { Dispatcher.Subscribe("DevReqExtAuthenticate", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtAuthenticate", value); }
        }

        public event CloseScreenEventHandler EventCloseScreen
        {
            add { Dispatcher.Subscribe("DevReqExtCloseScreen", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtCloseScreen", value); }
        }

        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            add { Dispatcher.Subscribe("DevReqExtConfirmStartJob", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConfirmStartJob", value); }
        }

        public event ConnectEventHandler EventConnect
        {
            add { Dispatcher.Subscribe("DevReqExtConnect", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConnect", value); }
        }

        public event GetDataEventHandler EventGetData
        {
            add { Dispatcher.Subscribe("DevReqExtGetData", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetData", value); }
        }

        public event GetScreenEventHandler EventGetScreen
        {
            add { Dispatcher.Subscribe("DevReqExtGetScreen", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetScreen", value); }
        }

        /// <summary>
        /// Report events forward exactly like request events; only their registration differs.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            add { Dispatcher.Subscribe("DevRptExtDisconnect", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtDisconnect", value); }
        }

        public event JobStatusEventHandler EventJobStatus
        {
            add { Dispatcher.Subscribe("DevRptExtJobStatus", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtJobStatus", value); }
        }

        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            add { Dispatcher.Subscribe("DevRptExtNotifyCloseScreen", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtNotifyCloseScreen", value); }
        }

        /// <summary>
        /// Each send method fixes the outgoing message name. The response is passed by ref, so Send
        /// can replace the caller's object. The new() constraint allows a TRes to be constructed
        /// inside the generic call.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtChangeScreen<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtChangeScreen", request, ref response);
        }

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

        public IF.StatusInfoNS.StatusInfo AppReqExtStartJob<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtStartJob", request, ref response);
        }
    }
}
