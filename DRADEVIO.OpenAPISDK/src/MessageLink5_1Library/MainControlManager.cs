/*
 * Binds one device's messages of this library to the dispatcher and Send method inherited from
 * MessageControlBase. Construction registers three incoming requests and one incoming report by
 * name. The events subscribe and unsubscribe handlers under those names, and
 * AppReqExtSetApplicationInfo is the one outgoing call. Each name appears as a separate literal in
 * the constructor and in its accessor, so the two copies must stay identical.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        /// <summary>
        /// addressInfo goes to the base constructor before these lines run. Handlers can only
        /// subscribe through a constructed instance, so the names are always registered before any
        /// subscription.
        /// </summary>
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            Dispatcher.AddRequest<DevExtGetApplicationInfoEventArgs>("DevReqExtGetApplicationInfo");
            Dispatcher.AddRequest<DevExtNotifyGetApplicationInfoEventArgs>("DevReqExtNotifyGetApplicationInfo");
            Dispatcher.AddRequest<DevExtNotifySetApplicationInfoEventArgs>("DevReqExtNotifySetApplicationInfo");
            // The report is registered with AddReport; its args type has only a Report field,
            // whereas the three AddRequest types also have a Response.
            Dispatcher.AddReport<DevExtNotifyCompleteSetApplicationInfoEventArgs>("DevRptExtNotifyCompleteSetApplicationInfo");
        }

        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Explicit cast of the base Setting: null passes through as null, and an object of any
            // other type throws InvalidCastException.
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// The add and remove accessors keep no delegate field here and forward the handler to
        /// Dispatcher under the matching request name.
        /// </summary>
        public event GetApplicationInfoEventHandler EventGetApplicationInfo
        {
            add { Dispatcher.Subscribe("DevReqExtGetApplicationInfo", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtGetApplicationInfo", value); }
        }

        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo
        {
            add { Dispatcher.Subscribe("DevReqExtNotifyGetApplicationInfo", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtNotifyGetApplicationInfo", value); }
        }

        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo
        {
            add { Dispatcher.Subscribe("DevReqExtNotifySetApplicationInfo", value); }
            remove { Dispatcher.Unsubscribe("DevReqExtNotifySetApplicationInfo", value); }
        }

        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo
        {
            add { Dispatcher.Subscribe("DevRptExtNotifyCompleteSetApplicationInfo", value); }
            remove { Dispatcher.Unsubscribe("DevRptExtNotifyCompleteSetApplicationInfo", value); }
        }

        /// <summary>
        /// Through the ref parameter, Send can replace the caller's response object. The StatusInfo
        /// result reports TotalStatus and an ErrorInfoList of failing steps.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtSetApplicationInfo(IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo request, ref IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo response)
        {
            return Send<IF.StatusInfoNS.StatusInfo, IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo>("AppReqExtSetApplicationInfo", request, ref response);
        }
    }
}
