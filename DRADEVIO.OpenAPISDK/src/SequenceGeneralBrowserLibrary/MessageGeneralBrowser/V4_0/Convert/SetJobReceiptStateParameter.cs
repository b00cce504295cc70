/*
 * Builds the 4.0 set-job-receipt-state request from the SDK request, copying application
 * registration, session, start key state and job type through a path table and CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using IF_4_0 =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using SequenceLibrary =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated and ToReqMessage is reached only through
        /// the type name.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }
        public static IF_4_0.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SequenceLibrary.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The first column names the 4.0 request being built, the second the SDK request it
            // reads from; only these four members reach the message.
            string[,] copyParameterTodata = { {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                                              {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                                              {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"},
                                              {"AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType"}
                                            };
            IF_4_0.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState data = new IF_4_0.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, copyParameterTodata, input, data);
            return data;
        }
    }
}
