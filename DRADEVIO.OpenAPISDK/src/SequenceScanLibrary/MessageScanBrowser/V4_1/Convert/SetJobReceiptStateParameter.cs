using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class SetJobReceiptStateParameter
    /// </summary>
    class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="SetJobReceiptStateParameter"/> class from being created.
        /// </summary>
        private SetJobReceiptStateParameter() { }
        /// <summary>
        /// To the req message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>AppReqExtSetJobReceiptState.</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // This request goes from the application to the device, so only the conversion toward
            // the protocol message exists here.
            var output = new AppReqExtSetJobReceiptState();
            // The columns are output first and input second, as in every call that passes true.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration"},
                {"AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session"},
                {"AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState"}
                }, input, output);

            return output;
        }
    }
}
