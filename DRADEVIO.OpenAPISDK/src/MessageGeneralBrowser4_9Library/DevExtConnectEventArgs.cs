/*
 * Event data for an extended connect, pairing the IP address with the connect request and
 * response.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConnectNS;
using System;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    public class DevExtConnectEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtConnect Request;
        /// <summary>
        /// Public field that any handler can set.
        /// </summary>
        public DevResExtConnect Response;
    }
}
