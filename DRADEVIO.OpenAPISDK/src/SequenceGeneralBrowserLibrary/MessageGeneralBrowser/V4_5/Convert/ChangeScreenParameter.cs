/*
 * Builds the device-side ChangeScreen request from the SDK's ReqChangeScreen. It passes a table of
 * member-path pairs, together with a new output object, to CopyValue.CopyTo. The class has only a
 * private constructor, so ToReqMessage is always called statically and keeps no state between
 * calls.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF;
using AppReqExtChangeScreenNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// ChangeScreen parameter conversion class
    /// </summary>
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
            // Instance can not be created.
        }
        /// <summary>
        /// Parameter conversion
        /// </summary>
        /// <param name="input">Input origin</param>
        /// <returns>Output destination</returns>
        public static AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row pairs a path on the AppReqExtChangeScreen output (first column) with the
            // matching path on the ReqChangeScreen input (second column). Only these eight members
            // are passed to CopyValue, so a new member of the message needs a new row here.
            string[,] keyPairDic =
            {
                {
                    "AppReqExtChangeScreen.ApplicationRegistration",
                    "ReqChangeScreen.ApplicationRegistration"
                },
                {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.PrintSetting", "ReqChangeScreen.PrintSetting"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {
                    "AppReqExtChangeScreen.OptionalMessageInfo",
                    "ReqChangeScreen.OptionalMessageInfo"
                },
                {
                    "AppReqExtChangeScreen.StartApplicationInformation",
                    "ReqChangeScreen.StartApplicationInformation"
                }
            };

            // A fresh output object is created on every call and filled in place by CopyTo, which
            // receives the flag true, the path table, the source and the destination.
            var output = new AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            new CopyValue().CopyTo(true, keyPairDic, input, output);

            return output;
        }
    }
}
