/*
 * Binds one device address to the shared MessageControlBase machinery for the job-log messages of
 * this library. The constructor registers one incoming request name and one incoming report name
 * with Dispatcher. The two events then pass handler adds and removes to Dispatcher under those
 * same string keys. The seven outgoing methods each hand a fixed message name, the caller's
 * request and a by-reference response to Send, and return the StatusInfo that Send produces.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageJob4_10Library
{
    /// <summary>
    /// The messages of this library exchanged with one device (see MessageControlBase).
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            // Registration runs in the constructor, so both names are known to Dispatcher before
            // any caller can subscribe; each literal must stay identical to the one used in the
            // matching event accessors.
            Dispatcher.AddRequest<DevExtConnectEventArgs>("DevReqExtConnect");
            Dispatcher.AddReport<DevExtNotifyJobLogStatusEventArgs>("DevRptExtNotifyJobLogStatus");
        }

        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // This is a plain cast of the base Setting, so it throws at run time if Setting holds
            // an object of another type, and it gives null when Setting is null.
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        /// <summary>
        /// With custom accessors this class stores no delegate, so handlers live only in Dispatcher
        /// and are reached through it.
        /// </summary>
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

        /// <summary>
        /// The request is typed only as DataModelsBase, so nothing here pairs a request class with
        /// TRes and the caller picks both; response is passed by reference so Send can assign a new
        /// object to the caller's variable.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtCreateLogFile<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtCreateLogFile", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetDeviceInfo", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetLogFile<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetLogFile", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtLogin<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtLogin", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtLogout<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtLogout", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtNotifyGetLogFile<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtNotifyGetLogFile", request, ref response);
        }
    }
}
