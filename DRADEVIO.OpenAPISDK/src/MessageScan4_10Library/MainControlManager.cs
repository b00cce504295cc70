/*
 * Binds one device address to this library's message set. The constructor registers eleven
 * device-originated message names with the inherited Dispatcher: eight as requests and three as
 * reports, each tied to its event-args class. The public events then subscribe and unsubscribe
 * handlers under those same name strings. Outgoing application requests go the other way, through
 * the inherited Send. Each one passes its message name as a string and gets its response through a
 * ref argument.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        /// <summary>
        /// Registration happens in the constructor, so every name is registered before any handler
        /// can subscribe. The strings here are the same literals the event accessors below pass to
        /// Subscribe and Unsubscribe, so changing a name in one place means changing it in the
        /// other as well.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            Dispatcher.AddRequest<DevExtAuthenticateEventArgs>("DevReqExtAuthenticate");
            Dispatcher.AddRequest<DevExtConfirmSettingEventArgs>("DevReqExtConfirmSetting");
            Dispatcher.AddRequest<DevExtConnectEventArgs>("DevReqExtConnect");
            Dispatcher.AddRequest<DevExtGetApplicationConfigurationEventArgs>("DevReqExtGetApplicationConfiguration");
            Dispatcher.AddRequest<DevExtGetControlDataEventArgs>("DevReqExtGetControlData");
            Dispatcher.AddRequest<DevExtGetDataEventArgs>("DevReqExtGetData");
            Dispatcher.AddRequest<DevExtGetScreenEventArgs>("DevReqExtGetScreen");
            Dispatcher.AddRequest<DevExtNotifyScreenDataEventArgs>("DevReqExtNotifyScreenData");
            Dispatcher.AddReport<DevExtDisconnectEventArgs>("DevRptExtDisconnect");
            Dispatcher.AddReport<DevExtJobStatusEventArgs>("DevRptExtJobStatus");
            Dispatcher.AddReport<DevExtNotifyCloseScreenEventArgs>("DevRptExtNotifyCloseScreen");
        }

        /// <summary>
        /// Typed view of the inherited Setting. It is a direct cast, so it throws
        /// InvalidCastException if Setting holds another type, and it returns null when Setting is
        /// null.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// The custom accessors store nothing in this class. Each handler added or removed goes
        /// straight to Dispatcher under the DevReqExtAuthenticate name, and every event below
        /// follows the same pattern with its own name.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            add { Dispatcher.Subscribe("DevReqExtAuthenticate", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtAuthenticate", value); }
        }

        public event ConfirmSettingEventHandler EventConfirmSetting
        {
            add { Dispatcher.Subscribe("DevReqExtConfirmSetting", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConfirmSetting", value); }
        }

        public event ConnectEventHandler EventConnect
        {
            add { Dispatcher.Subscribe("DevReqExtConnect", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConnect", value); }
        }

        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
        {
            add { Dispatcher.Subscribe("DevReqExtGetApplicationConfiguration", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetApplicationConfiguration", value); }
        }

        public event GetControlDataEventHandler EventGetControlData
        {
            add { Dispatcher.Subscribe("DevReqExtGetControlData", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetControlData", value); }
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

        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            add { Dispatcher.Subscribe("DevReqExtNotifyScreenData", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtNotifyScreenData", value); }
        }

        /// <summary>
        /// The report events start here. Their names were registered with AddReport, and their args
        /// carry a Report in place of a Request and Response pair.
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
        /// Sends the AppReqExtConfirm message. The request is typed only as DataModelsBase, so
        /// nothing checks that it really is an AppReqExtConfirm. TRes needs a parameterless
        /// constructor, and the StatusInfo returned is whatever Send produces.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        /// <summary>
        /// Same shape as AppReqExtConfirm with a different message name; the caller picks TRes, for
        /// example AppResExtGetDeviceInfo.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetDeviceInfo", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtChangeScreen<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtChangeScreen", request, ref response);
        }
    }
}
