/*
 * Serves one device address: it starts and stops the reception of device messages through a
 * private DevReqManager, and it sends three application requests through the base class's Send.
 * The eleven public events have no storage of their own, because each add and remove is forwarded
 * to the matching DevReqManager event. Handlers can therefore be attached before or after
 * reception starts. StopReceiveEventControl does nothing until StartReceiveEventControl has
 * completed, and the m_Receiving flag records that it has.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageScan4_0Library
{
    /// <summary>
    /// The Scan 4.0 messages exchanged with one device; device requests are received by DevReqManager.
    /// </summary>
    public class MainControlManager : MessageControlBase
    {
        private readonly IF.AddressInfoNS.AddressInfo m_AddressInfo;
        private readonly DevReqManager m_DevReqManager = new DevReqManager();
        /// <summary>
        /// Set only after DevReqManager.StartReceiveEventControl returns, so a start that throws
        /// leaves it false and a later stop does nothing.
        /// </summary>
        private bool m_Receiving;

        public MainControlManager(IF.AddressInfoNS.AddressInfo addressInfo) : base(addressInfo)
        {
            m_AddressInfo = addressInfo;
        }

        /// <summary>
        /// Casts the base class's Setting. A null Setting gives null, and a setting of another type
        /// throws InvalidCastException.
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)Setting; }
        }

        public override void StartReceiveEventControl(bool createCache)
        {
            // The setting and the log info are handed to DevReqManager before the optional cache
            // and the start call, so both calls run with them already assigned. The cast throws
            // InvalidCastException if RequireSetting returns a different type.
            m_DevReqManager.DeviceCommunicationSetting = (IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting)RequireSetting();
            m_DevReqManager.MFPLogInfo = MFPLogInfo;
            if (createCache)
            {
                m_DevReqManager.CreateCache();
            }
            m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
            m_Receiving = true;
        }

        public override void StopReceiveEventControl()
        {
            // Guards against stopping twice or stopping without a start: the second call finds the
            // flag false and returns without touching DevReqManager.
            if (m_Receiving)
            {
                m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
                m_Receiving = false;
            }
        }

        /// <summary>
        /// Subscribing here is the same as subscribing on m_DevReqManager, which is created
        /// together with this object, so the handler list lives there.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            add { m_DevReqManager.EventAuthenticate += value; }
            remove { m_DevReqManager.EventAuthenticate -= value; }
        }

        public event ConfirmSettingEventHandler EventConfirmSetting
        {
            add { m_DevReqManager.EventConfirmSetting += value; }
            remove { m_DevReqManager.EventConfirmSetting -= value; }
        }

        public event ConnectEventHandler EventConnect
        {
            add { m_DevReqManager.EventConnect += value; }
            remove { m_DevReqManager.EventConnect -= value; }
        }

        public event DisconnectEventHandler EventDisconnect
        {
            add { m_DevReqManager.EventDisconnect += value; }
            remove { m_DevReqManager.EventDisconnect -= value; }
        }

        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration
        {
            add { m_DevReqManager.EventGetApplicationConfiguration += value; }
            remove { m_DevReqManager.EventGetApplicationConfiguration -= value; }
        }

        public event GetControlDataEventHandler EventGetControlData
        {
            add { m_DevReqManager.EventGetControlData += value; }
            remove { m_DevReqManager.EventGetControlData -= value; }
        }

        public event GetDataEventHandler EventGetData
        {
            add { m_DevReqManager.EventGetData += value; }
            remove { m_DevReqManager.EventGetData -= value; }
        }

        public event GetScreenEventHandler EventGetScreen
        {
            add { m_DevReqManager.EventGetScreen += value; }
            remove { m_DevReqManager.EventGetScreen -= value; }
        }

        public event JobStatusEventHandler EventJobStatus
        {
            add { m_DevReqManager.EventJobStatus += value; }
            remove { m_DevReqManager.EventJobStatus -= value; }
        }

        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            add { m_DevReqManager.EventNotifyCloseScreen += value; }
            remove { m_DevReqManager.EventNotifyCloseScreen -= value; }
        }

        public event NotifyScreenDataEventHandler EventNotifyScreenData
        {
            add { m_DevReqManager.EventNotifyScreenData += value; }
            remove { m_DevReqManager.EventNotifyScreenData -= value; }
        }

        /// <summary>
        /// Passes the fixed message name to Send, with StatusInfo as the status type. Send can
        /// replace response through the ref parameter, and TRes needs a parameterless constructor
        /// because of its new() constraint.
        /// </summary>
        public IF.StatusInfoNS.StatusInfo AppReqExtChangeScreen<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtChangeScreen", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtConfirm<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtConfirm", request, ref response);
        }

        public IF.StatusInfoNS.StatusInfo AppReqExtGetDeviceInfo<TRes>(DataModelsBase request, ref TRes response) where TRes : DataModelsBase, new()
        {
            return Send<IF.StatusInfoNS.StatusInfo, TRes>("AppReqExtGetDeviceInfo", request, ref response);
        }
    }
}
