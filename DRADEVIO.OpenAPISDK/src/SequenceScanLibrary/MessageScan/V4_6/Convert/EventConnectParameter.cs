/*
 * Maps the connect exchange between the 4.6 message library and the SDK. The SDK-side ReqConnect
 * and ResConnect come from SequenceGeneralBrowserLibrary, not the scan library. Requests go in
 * with flag false and replies go out with flag true, each through a property-path table passed to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Copies only ApplicationRegistration, DeviceInformation and Langcode; this request table
        /// has no Session or User row.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            string[,] propertyMap = {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The reply carries Result and Session back to the device.
            string[,] propertyMap = {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            MessageScan4_6Lib.DevResExtConnectNS.DevResExtConnect output = new MessageScan4_6Lib.DevResExtConnectNS.DevResExtConnect();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
