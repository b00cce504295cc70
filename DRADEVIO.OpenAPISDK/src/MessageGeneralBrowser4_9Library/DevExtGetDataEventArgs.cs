/*
 * Event data for a get-data exchange: the IP address, the request and the response.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS;
using System;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    public class DevExtGetDataEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtGetData Request;
        /// <summary>
        /// Has no initializer, so it starts as null.
        /// </summary>
        public DevResExtGetData Response;
    }
}
