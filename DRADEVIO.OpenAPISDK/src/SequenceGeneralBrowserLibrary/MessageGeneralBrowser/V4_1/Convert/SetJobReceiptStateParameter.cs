/*
 * Maps the SDK's ReqSetJobReceiptState request onto a new AppReqExtSetJobReceiptState message. It
 * passes a four-row name-pair table, the input and the empty result to CopyValue.CopyTo, then
 * returns that result.
 */
using res = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppResExtSetJobReceiptStateNS;
using sender = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS;
using receiver = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class SetJobReceiptStateParameter
    {
        /// <summary>
        /// The private constructor stops other classes from creating instances, so the class is
        /// reached only through its static method.
        /// </summary>
        private SetJobReceiptStateParameter()
        { }

        public static sender.AppReqExtSetJobReceiptState ToReqMessage(receiver.ReqSetJobReceiptState input)
        {
            // Result paths come first and input paths second, the order that each true-flag call
            // in this document uses.
            string[,] match = {
                { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" }, 
                { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" },
                { "AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType" } 
            };

            sender.AppReqExtSetJobReceiptState result = new sender.AppReqExtSetJobReceiptState();
            new CopyValue().CopyTo(true, match, input, result);
            return result;
        }
    }
}
