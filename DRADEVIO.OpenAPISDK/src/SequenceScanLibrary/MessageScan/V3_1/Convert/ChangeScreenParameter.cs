/*
 * Converts an SDK ReqChangeScreen into a MessageScan 3.1 AppReqExtChangeScreen. It fills a new
 * message through CopyValue.CopyTo, driven by a table of member paths.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    internal class ChangeScreenParameter
    {

        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// method.
        /// </summary>
        private ChangeScreenParameter() {}

        public static DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen
          ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {

            // Each row pairs a message path, in the first column, with an SDK path, in the second.
            // Only these three members are copied, so a member left out of the table keeps the
            // message's default.
            String[,] copyInfo = new String[3, 2]
        {
           { "AppReqExtChangeScreen.ApplicationRegistration",      "ReqChangeScreen.ApplicationRegistration" }, 
           { "AppReqExtChangeScreen.Screen",                       "ReqChangeScreen.Screen" }, 
           { "AppReqExtChangeScreen.OptionalMessageInfo",          "ReqChangeScreen.OptionalMessageInfo" }
        };

            DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output =
              new DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // The true flag goes with copying from the SDK type into the message type, matching
            // ConfirmParameter.ToReqMessage.
            new CopyValue().CopyTo<DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen,
              DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen>
              (true, copyInfo, input, output);

            return output;
        }

    }
}
