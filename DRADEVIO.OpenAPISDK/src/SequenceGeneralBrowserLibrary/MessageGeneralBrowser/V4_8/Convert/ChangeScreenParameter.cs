/*
 * Builds a V4_8 ChangeScreen message from the SDK ChangeScreen request by copying the named
 * members through CopyValue. The key table fixes which members cross over, and the flag passed to
 * CopyTo marks the SDK-to-message direction.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.AppReqExtChangeScreenNS;
using MessageGeneralBrowserIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    internal class ChangeScreenParameter
    {

        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter()
        {
        }
        /// <summary>
        /// ChangeScreen要求を変換
        /// </summary>
        /// <param name="input">ChangeScreen要求</param>
        /// <returns>変換後のChangeScreen要求</returns>
        public static AppReqExtChangeScreen ToReqMessage(MessageGeneralBrowserIF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // In each row the first key names the message type and the second names the SDK
            // request. Eight members are copied, and a member of either type with no row here is
            // not carried over.
            string[,] keyList = new string[,]
            {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
                { "AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation" }
            };
            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            // A new CopyValue is made for each call. Its result is not checked, so output is
            // returned even when some members were not copied.
            new CopyValue().CopyTo(true, keyList, input, output);
            return output;
        }
    }
}
