/*
 * Handles the connect exchange. ToReqSdkIF turns DevReqExtConnect into ReqConnect, and
 * ToResMessage turns ResConnect into DevResExtConnect, each through a member table and one
 * CopyValue.CopyTo call on a newly created target.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    class EventConnectParameter
    {
        public static ReqConnect ToReqSdkIF(SDKIF.DevReqExtConnect input)
        {
            // Langcode is carried as the third row. Unlike most request conversions here, this
            // table has no Session or User row, so neither is passed to the copy.
            string[,] convertTable = new string[,]
            {
               { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
               { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
               { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };

            var result = new ReqConnect();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }

        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Session travels back to the device in the response, next to Result.
            string[,] convertTable = new string[,]
            {
               { "DevResExtConnect.Result", "ResConnect.Result" },
               { "DevResExtConnect.Session", "ResConnect.Session" },
            };

            var result = new DevResExtConnect();
            // The flag is true because DevResExtConnect is the destination.
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
