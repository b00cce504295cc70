/*
 * Converts confirm data in both directions between the SDK and the MessageScan 3.0 library.
 * ToReqMessage builds the library request from ReqConfirm, and ToResSdkIF builds ResConfirm from
 * the library response. Each method creates a new output object and fills it by passing a
 * field-path table to CopyValue.CopyTo. Both methods are static, so the public constructor is not
 * needed to call them.
 */
using System;
using System.Collections.Generic;
using RC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using RP = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }
        // application to iF
        public static DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(RC.ReqConfirm input)
        {


            // The first column is a path in the output AppReqExtConfirm and the second is a path
            // in the input ReqConfirm, matching the true flag given to CopyTo.
            string[,] rules = new string[3, 2] { 
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}, 
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}, 
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"} 
            };


            DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output
                = new MessageScan3_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            new CopyValue().CopyTo(true, rules, input, output);
            return output;
        }

        // iF to application
        public static RP.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // The columns are in the opposite order from ToReqMessage: the first names the input
            // library response and the second names the output ResConfirm.
            string[,] rules = new string[2, 2] { 
                {"AppResExtConfirm.Result", "ResConfirm.Result"}, 
                {"AppResExtConfirm.Item", "ResConfirm.Item"} 
            };

            RP.ResConfirm output = new RP.ResConfirm();

            // The flag is false to match the reversed column order of this table; ToReqMessage
            // passes true.
            new CopyValue().CopyTo(false, rules, input, output);
            return output;
        }
    }
}
