/*
 * Builds the AppReqExtSetJobReceiptState message from the sequence library's
 * ReqSetJobReceiptState. Registration, session and start-key state are copied through one
 * CopyValue.CopyTo call with the flag set to true.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor blocks instances, so the class is used only through its static
        /// method.
        /// </summary>
        private SetJobReceiptStateParameter()
        {
        }

        public static SDKIF.AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // InputにOutputへ変換するメンバを指定する
            // 左側がOutput、右側がInputの宣言
            // 同階層とする
            string[,] convertTable = new string[,]
            {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" },
            };
            // A fresh target is created on each call, so calls share no state.
            var result = new SDKIF.AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
