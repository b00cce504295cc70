/*
 * Builds a V4_9 ChangeScreen request message from the SDK ChangeScreen request. It hands a table
 * of property paths to CopyValue.CopyTo, which copies the matching values into a new message
 * object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor keeps the class static-only, so ToReqMessage is reached through
        /// the type.
        /// </summary>
        private ChangeScreenParameter()
        {
        }
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each row pairs a path on the output message type with the path on the input SDK type
            // whose value is copied to it. Eight rows are listed, from ApplicationRegistration to
            // StartApplicationInformation.
            string[,] listKeyPair = new string[,] {
                { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                { "AppReqExtChangeScreen.Session", "ReqChangeScreen.Session" },
                { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                { "AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting" },
                { "AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting" },
                { "AppReqExtChangeScreen.URL", "ReqChangeScreen.URL" },
                { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" },
                { "AppReqExtChangeScreen.StartApplicationInformation", "ReqChangeScreen.StartApplicationInformation" }
            };

            var output = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert.CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(
                true,
                listKeyPair,
                input,
                output);
            return output;
        }
    }
}
