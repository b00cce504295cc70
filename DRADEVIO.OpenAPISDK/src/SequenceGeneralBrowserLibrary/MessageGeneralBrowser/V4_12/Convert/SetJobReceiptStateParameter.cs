/*
 * Converts the SDK's ReqSetJobReceiptState into the device message AppReqExtSetJobReceiptState,
 * carrying ApplicationRegistration, Session, StartKeyState and JobType through CopyValue.CopyTo
 * into a new object.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The constructor is private, so code outside the class cannot instantiate it;
        /// ToReqMessage is called statically.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        public static KMG.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(KSC.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"}
                        , {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"}
                        , {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
                        , {"AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType"}
                        };
            KMG.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState wkdata = new KMG.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            // The flag is true, as in every SDK-to-message conversion in these files; the input
            // here is the type named in the right column.
            new CopyValue().CopyTo(true, copy, input, wkdata);
            return wkdata;
        }
    }
}
