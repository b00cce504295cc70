/*
 * Builds an outgoing AppReqExtSetJobReceiptState from the general-browser library's
 * ReqSetJobReceiptState. It gives CopyValue.CopyTo three name pairs, a new message object and the
 * input, with the true flag that the outgoing conversions use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// With no access modifier this constructor is private, so the class is used only through
        /// its static method.
        /// </summary>
        SetJobReceiptStateParameter()
        { 
        }

        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };

            // パラメータの変換
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
