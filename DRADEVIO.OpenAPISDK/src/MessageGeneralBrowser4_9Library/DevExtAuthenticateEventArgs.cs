/*
 * Event data for an extended authenticate message, pairing the sender's IP address with the
 * request and response objects.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtAuthenticateNS;
using System;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    public class DevExtAuthenticateEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtAuthenticate Request;
        /// <summary>
        /// Plain public field, so any handler can replace it.
        /// </summary>
        public DevResExtAuthenticate Response;
    }
}
