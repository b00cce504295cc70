/*
 * Maps the close-screen exchange between the 4.9 message types and the general browser sequence
 * types. The request direction copies the device request's fields into ReqCloseScreen. The
 * response direction copies ResCloseScreen back into the device response. Both directions delegate
 * the copying to CopyValue.CopyTo with a path-pair table and a fresh target.
 */
using System;
using System.Collections.Generic;
using HEG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtCloseScreenNS;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen;
using HG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen;
using ML = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen;
using MG = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventCloseScreenParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML ToReqSdkIF(HL input)
        {
            // Seven pairs with unchanged member names. ScanSetting and BoxSetting are carried into
            // a type from the general browser library, so that type must expose members under
            // those exact names.
            string[,] commonRefObject = new string[,] {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }

        // MiddleLayerParameter => HighLayerParameter
        public static HEG.DevResExtCloseScreen ToResMessage(MG input)
        {
            // Only Result and DisplayError are carried back to the device, so any other member set
            // on ResCloseScreen is not named to CopyTo.
            string[,] commonRefObject = new string[,] {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            HG output = new HG();
            // true, matching the other sequence-to-message conversions in this folder, where the
            // source type is the one named in the right column.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
