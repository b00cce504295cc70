/*
 * Carries one confirm-start-job exchange, holding the IP address plus its request and response, to
 * event handlers.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using System;


namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    public class DevExtConfirmStartJobEventArgs : System.EventArgs
    {
        public string IPAddress;
        public DevReqExtConfirmStartJob Request;
        /// <summary>
        /// Left null unless some code assigns it.
        /// </summary>
        public DevResExtConfirmStartJob Response;
    }
}
