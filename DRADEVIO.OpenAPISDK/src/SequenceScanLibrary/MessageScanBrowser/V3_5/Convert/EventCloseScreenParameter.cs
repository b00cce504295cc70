/*
 * Maps close-screen exchanges between the device message types and the sequence library's general
 * browser types. ToReqSdkIF copies seven members, including the scan, screen and box settings,
 * from DevReqExtCloseScreen into a new ReqCloseScreen. ToResMessage copies Result and DisplayError
 * from ResCloseScreen into a new DevResExtCloseScreen.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevResExtCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    class EventCloseScreenParameter
    {
        public static ReqCloseScreen ToReqSdkIF(SDKIF.DevReqExtCloseScreen input)
        {
            // Rows pair members that have the same name on both types. The copy is driven only by
            // these paths, so a member left out of the table is not passed on.
            string[,] convertTable = new string[,]
            {
               { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
               { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
               { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
               { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
               { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
               { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
               { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };

            var result = new ReqCloseScreen();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }

        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            string[,] convertTable = new string[,]
            {
               { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
               { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" },
            };

            var result = new DevResExtCloseScreen();
            // The flag is true because the message-side object is the destination in this
            // direction.
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
