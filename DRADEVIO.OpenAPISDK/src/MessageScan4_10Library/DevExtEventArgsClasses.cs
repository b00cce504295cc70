/*
 * Event argument classes, one per message the device sends, each carrying the sender's IPAddress
 * and the message object. Request messages (the DevReq types) get both a Request and a Response
 * field, which matches the eight AddRequest registrations in MainControlManager. Report messages
 * (the DevRpt types) get only a Report field, which matches its three AddReport registrations.
 * Every member is a public field, so code that receives the args reads and assigns them directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan4_10Library
{
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// IPAddress is a plain string, and no address format is enforced here.
        /// </summary>
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        /// <summary>
        /// Response is a field with no initializer, so it stays null until something assigns it.
        /// </summary>
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }

    public class DevExtConfirmSettingEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting Request;
        public IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting Response;
    }

    public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }

    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// Report args have no Response field, so nothing can be returned to the device through
        /// them.
        /// </summary>
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
    }

    public class DevExtGetApplicationConfigurationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration Request;
        public IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration Response;
    }

    public class DevExtGetControlDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetControlDataNS.DevReqExtGetControlData Request;
        public IF.DevResExtGetControlDataNS.DevResExtGetControlData Response;
    }

    public class DevExtGetDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
        public IF.DevResExtGetDataNS.DevResExtGetData Response;
    }

    public class DevExtGetScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
        public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
    }

    public class DevExtJobStatusEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
    }

    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }

    public class DevExtNotifyScreenDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData Request;
        public IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData Response;
    }
}
