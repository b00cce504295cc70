/*
 * Builds a V4_8 CloseApplication message from the SDK request by copying named members through
 * CopyValue, using a private constructor and one static method.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.AppReqExtCloseApplicationNS;
using MessageGeneralBrowserIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    internal class CloseApplicationParameter
    {
        private CloseApplicationParameter()
        {
        }
        /// <summary>
        /// CloseApplication要求を変換
        /// </summary>
        /// <param name="input">CloseApplication要求</param>
        /// <returns>変換後のCloseApplication要求</returns>
        public static AppReqExtCloseApplication ToReqMessage(MessageGeneralBrowserIF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Only the registration and session members are mapped. Any other member of the
            // request is left at its default in the output.
            string[,] keyList = new string[,]
            {
                { "AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration" },
                { "AppReqExtCloseApplication.Session", "ReqCloseApplication.Session" }
            };
            AppReqExtCloseApplication output = new AppReqExtCloseApplication();
            new CopyValue().CopyTo(true, keyList, input, output);
            return output;
        }
    }
}
