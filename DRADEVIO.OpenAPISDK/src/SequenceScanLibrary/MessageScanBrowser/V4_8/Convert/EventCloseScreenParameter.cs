/*
 * Maps the close-screen request and response between the MessageScanBrowser 4.8 message types and
 * the SequenceGeneralBrowserLibrary SDK types. ToReqSdkIF copies seven named properties of the
 * device request into a ReqCloseScreen, including screen, scan and box settings. ToResMessage
 * copies Result and DisplayError from the SDK response into a DevResExtCloseScreen. Both methods
 * go through CopyValue.CopyTo with a table of name pairs.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // コピー
            string[,] ary =
            {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };
            // Empty target that the CopyTo call below receives together with the input.
            ReqCloseScreen output = new ReqCloseScreen();

            // false: the left column names the source message type.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // コピー
            string[,] ary =
            {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            // The response carries only Result and DisplayError, so the table has two rows.
            DevResExtCloseScreen output = new DevResExtCloseScreen();

            // true: the left column here names the target message type, the reverse of ToReqSdkIF.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
