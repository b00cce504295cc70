/*
 * Event-argument classes, one for each incoming Dev* message name that MainControlManager
 * registers with its dispatcher. Each holds the sender's IPAddress and the message body. Request
 * types also carry a Response field. Report types carry a single Report field and no Response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library
{
    /// <summary>
    /// The Request and Response fields are public and plain, so either can be null when a handler
    /// runs. The Req/Res type pair matches the message name registered with AddRequest.
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }

    public class DevExtCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;
        public IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }

    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;
        public IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
    }

    public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }

    /// <summary>
    /// This report class has only Report and no Response field, which matches the AddReport
    /// registration of DevRptExtDisconnect.
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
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
    /// This is the same report shape as DevExtDisconnectEventArgs, holding only the address and the
    /// DevRptExtJobStatus body.
    /// </summary>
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
}
