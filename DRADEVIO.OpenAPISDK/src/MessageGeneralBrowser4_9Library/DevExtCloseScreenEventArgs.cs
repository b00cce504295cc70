/*
 * Event data for closing a screen: the peer's IP address together with the matching request and
 * response.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtCloseScreenNS;
using System;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    public class DevExtCloseScreenEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtCloseScreen Request;
        /// <summary>
        /// Public and writable, with no initial value.
        /// </summary>
        public DevResExtCloseScreen Response;
    }
}
