/*
 * Maps the get-screen exchange. The request converts to the general browser library's
 * ReqGetScreen, while the response is read from the scan library's ResGetScreen, so the two
 * directions reach into different sequence libraries. Copying is delegated to CopyValue.CopyTo
 * with a path-pair table.
 */
using System;
using System.Collections.Generic;
using HEG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtGetScreenNS;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;
using HG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;
using ML = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen;
using MG = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventGetScreenParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML ToReqSdkIF(HL input)
        {
            // EventInfo and Langcode travel with the session and user fields, so the sequence side
            // receives the triggering event details together with the language.
            string[,] commonRefObject = new string[,] {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }
        
        // MiddleLayerParameter => HighLayerParameter
        public static HEG.DevResExtGetScreen ToResMessage(MG input)
        {
            // Result and Screen are copied back to the device response.
            string[,] commonRefObject = new string[,] {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
            };
            HG output = new HG();
            // true: the source is the sequence-side ResGetScreen.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
