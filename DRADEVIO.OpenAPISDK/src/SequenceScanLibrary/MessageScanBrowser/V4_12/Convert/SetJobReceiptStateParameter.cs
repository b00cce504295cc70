/*
 * Converts a ReqSetJobReceiptState into a new AppReqExtSetJobReceiptState. Its three paths,
 * ApplicationRegistration, Session and StartKeyState, go through CopyValue.CopyTo with the flag
 * true.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor stops code outside the class from creating instances, so only
        /// the static method is used.
        /// </summary>
        private SetJobReceiptStateParameter() { }
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // Result-first rows: the AppReqExtSetJobReceiptState path comes first, which is why
            // the flag below is true.
            string[,] settingList = {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" }
            };
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState result = new AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, settingList, input, result);

            return result;
        }
    }
}
