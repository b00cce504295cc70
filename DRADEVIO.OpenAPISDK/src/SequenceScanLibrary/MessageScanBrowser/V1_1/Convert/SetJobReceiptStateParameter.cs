/*
 * Converts the SDK request ReqSetJobReceiptState into the MessageScanBrowser1_1Library
 * AppReqExtSetJobReceiptState. It passes three member-name pairs and a new target to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// The private constructor means the class is used only through its static method.
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SetJobReceiptStateParameter()
        {

        }

        /// <summary>
        /// ジョブ受付状態変更要求変換
        /// </summary>
        /// <param name="input">ジョブ受付状態変更要求</param>
        /// <returns>ジョブ受付状態変更要求(MessageScanBrowser1.1)</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            //変換させるデータ名
            string[,] copy ={ 
                                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" },
                             };

            // The flag is true, and the output, AppReqExtSetJobReceiptState, is named first, as in
            // the other SDK-to-message conversions.
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            return output;
        }
    }
}
