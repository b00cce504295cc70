/*
 * Builds a MessageScan 3.0 change-screen request from the SDK's ReqChangeScreen by passing
 * CopyValue a table of matching field paths.
 */
using System;
using System.Collections.Generic;
using RC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(RC.ReqChangeScreen input)
        {
            // Each row pairs a path in the output request (first column) with the matching path in
            // the input ReqChangeScreen (second column). Only these three fields are listed for
            // copying.
            string[,] rules = new string[3, 2] { 
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"}, 
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"}, 
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"} 
            };

            DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output
                = new MessageScan3_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // The flag is true here, where the first column names the output type.
            // ConfirmParameter.ToResSdkIF passes false, where the first column names the input
            // type.
            new CopyValue().CopyTo(true, rules, input, output);
            return output;
        }
    }
}
