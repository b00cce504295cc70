/*
 * Event-argument classes for the device request messages, one class per message, each holding
 * three public fields: the peer's IP address, the parsed request object and a response object of
 * the matching type. MainControlManager registers these types with its Dispatcher under the
 * message names, and its events deliver them to subscribers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library
{
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        /// <summary>
        /// Address of the device the message came from, kept apart from the request body.
        /// </summary>
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        /// <summary>
        /// Public and writable, so a handler can assign the reply object here.
        /// </summary>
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
}
