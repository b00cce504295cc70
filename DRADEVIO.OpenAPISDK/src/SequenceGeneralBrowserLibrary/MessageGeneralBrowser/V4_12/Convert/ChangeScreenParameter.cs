/*
 * Builds the device-side change-screen request from the SDK change-screen request by handing a
 * fixed table of member paths to CopyValue.CopyTo. The class cannot be instantiated from outside,
 * so callers use only the static ToReqMessage.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static MessageGeneralBrowser4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            bool isClone = true;

            // Each row pairs a path on the device message (left) with the matching path on the SDK
            // request (right), eight members in all.
            string[,] copyKeys = new string[,] { 
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
                {"AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation"}
            };

            MessageGeneralBrowser4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessageGeneralBrowser4_12Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // CopyTo fills the freshly created output in place, so the method returns the same
            // object it created above.
            new CopyValue().CopyTo(isClone, copyKeys, input, output);

            return output;
        }
    }
}
