/*
 * Converts the sequence layer's ReqSetJobReceiptState into the 4.9 application request message.
 * The private constructor leaves the static ToReqMessage as the only entry point.
 */
using System;
using System.Collections.Generic;
using HL_APP = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.AppReqExtSetJobReceiptStateNS;
using ML_APP = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class SetJobReceiptStateParameter
    {
        // MiddleLayerParameter => HighLayerParameter
        private SetJobReceiptStateParameter()
        {
        }

        /// <summary>
        /// Builds a new AppReqExtSetJobReceiptState and fills it from three listed members via
        /// CopyValue.CopyTo.
        /// </summary>
        public static HL_APP.AppReqExtSetJobReceiptState ToReqMessage(ML_APP.ReqSetJobReceiptState input)
        {
            // StartKeyState is the only member specific to this request; registration and session
            // identify the caller.
            string[,] commonRefObject = new string[,] {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };
            HL_APP.AppReqExtSetJobReceiptState output = new HL_APP.AppReqExtSetJobReceiptState();
            // true: the source is the sequence type named in the right column.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
