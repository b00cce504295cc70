/*
 * Carries one get-screen exchange to handlers: the peer's IP address plus the request and response
 * objects.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS;
using System;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    public class DevExtGetScreenEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtGetScreen Request;
        /// <summary>
        /// Public and writable, and null until assigned.
        /// </summary>
        public DevResExtGetScreen Response;
    }
}
