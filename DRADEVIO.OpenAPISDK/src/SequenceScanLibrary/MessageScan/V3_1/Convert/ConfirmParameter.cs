/*
 * Converts the Confirm exchange for MessageScan 3.1 in both directions. ToReqMessage builds an
 * AppReqExtConfirm from an SDK ReqConfirm, and ToResSdkIF builds an SDK ResConfirm from an
 * AppResExtConfirm. Both fill a new object through CopyValue.CopyTo with a table of member paths.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    internal class ConfirmParameter
    {
        public ConfirmParameter() {}

        public static DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm
          ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // In both tables the first column names the message type's member and the second the
            // SDK type's. The three rows cover session, registration and item, so any other
            // request member keeps its default.
            String[,] copyInfo = new String[3, 2]
        {
           { "AppReqExtConfirm.Session",               "ReqConfirm.Session" },
           { "AppReqExtConfirm.ApplicationRegistration",      "ReqConfirm.ApplicationRegistration" }, 
           { "AppReqExtConfirm.Item",             "ReqConfirmNS.Item" } 
        };

            DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output =
              new DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // The true flag is used when the SDK type is the source, as in the change-screen
            // conversion.
            new CopyValue().CopyTo<DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm,
              DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm>
              (true, copyInfo, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm
          ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are carried back to the SDK response.
            String[,] copyInfo = new String[2, 2]
        {
           {        "AppResExtConfirm.Result",     "ResConfirm.Result" }, 
           {            "AppResExtConfirm.Item",   "ResConfirm.Item" } 
        };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output =
              new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

            // The flag is false here because the message is now the source. The table still lists
            // the message path first.
            new CopyValue().CopyTo<DRADEVIO.OpenAPISDK.MessageScan3_1Library.IF.AppResExtConfirmNS.AppResExtConfirm,
              DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm>
              (false, copyInfo, input, output);

            return output;
        }
    }
}
