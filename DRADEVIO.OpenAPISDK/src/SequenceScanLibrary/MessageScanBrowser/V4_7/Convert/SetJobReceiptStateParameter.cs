using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// SetJobReceiptState Class <br/>
    /// </summary>
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        private SetJobReceiptStateParameter()
		{
		}

        /// <summary>
        /// Request is converted from SDK IF to Message.
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Request to reduce the message from Panel  </returns>
        public static MessageScanBrowser4_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState input)
        {
            // The application-to-device request carries the registration, the session and the
            // start key state. The size [3, 2] must match the row count.
            string[,] copySrcDestList = new string[3, 2]{
                    { "AppReqExtSetJobReceiptState.ApplicationRegistration","ReqSetJobReceiptState.ApplicationRegistration"}
                    ,{ "AppReqExtSetJobReceiptState.Session","ReqSetJobReceiptState.Session"}
                    ,{ "AppReqExtSetJobReceiptState.StartKeyState","ReqSetJobReceiptState.StartKeyState"}
                };

            // A new message object is created for each request.
            MessageScanBrowser4_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState output = new MessageScanBrowser4_7Library.IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState();

            // True is passed because the output is the device message.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);

            return output;         
        }
    }
}
