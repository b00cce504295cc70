/*
 * Hooks the connect request and the job log status report into the inherited Dispatcher. The
 * constructor registers each message name with its event-args type, and the two events add or
 * remove handlers under those same names, so the strings must match.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            Dispatcher.AddRequest<DevExtConnectEventArgs>("DevReqExtConnect");
            Dispatcher.AddReport<DevExtNotifyJobLogStatusEventArgs>("DevRptExtNotifyJobLogStatus");
        }

        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Explicit cast: it throws InvalidCastException if Setting holds any other type, and
            // yields null if Setting is null.
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        public event ConnectEventHandler EventConnect
        {
            add { Dispatcher.Subscribe("DevReqExtConnect", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtConnect", value); }
        }

        public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus
        {
            add { Dispatcher.Subscribe("DevRptExtNotifyJobLogStatus", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtNotifyJobLogStatus", value); }
        }
    }
}
