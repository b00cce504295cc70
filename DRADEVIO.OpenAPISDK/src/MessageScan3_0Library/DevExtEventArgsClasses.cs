// The device requests and reports of MessageScan3_0Library as the receive library hands them over (see DevReqDispatcher).
using System;

namespace DRADEVIO.OpenAPISDK.MessageScan3_0Library
{
    /// <summary>
    /// Arguments for an incoming device request. IPAddress is the sending device's address, Request
    /// is the parsed request, and Response is a slot beside it for a reply of the matching DevRes
    /// type. All three are public fields that handlers can read and assign.
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }

    public class DevExtConfirmSettingEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting Request;
        public IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting Response;
    }

    /// <summary>
    /// The response type paired with connect, DevResExtConnect, is the one that carries a Session.
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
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

    /// <summary>
    /// Report arguments carry only IPAddress and Report, with no Response field, so a report
    /// handler has no reply object to fill.
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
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

    /// <summary>
    /// Each delegate pairs a sender with one args type. MainControlManager exposes one event per
    /// delegate and routes it by message name through its dispatcher.
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
