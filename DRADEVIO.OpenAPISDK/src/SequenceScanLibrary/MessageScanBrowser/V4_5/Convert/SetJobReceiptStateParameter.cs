/*
 * Converts the SDK's ReqSetJobReceiptState into the AppReqExtSetJobReceiptState message by pairing
 * registration, session and start-key state.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Being private, the constructor keeps the class from being instantiated, so it is used
        /// only through its static method.
        /// </summary>
        private SetJobReceiptStateParameter(){
        }

        public static AppReqExtSetJobReceiptState ToReqMessage(
            ReqSetJobReceiptState input){
            string[,] copyList = { 
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"},
            };
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            // True is passed because the target is the message-side type, which the left column of
            // the table names.
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }
    }
}
