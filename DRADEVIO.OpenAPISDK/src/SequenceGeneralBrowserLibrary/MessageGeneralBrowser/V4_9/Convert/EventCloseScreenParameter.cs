/*
 * Converts the CloseScreen request from the message library's DevReqExtCloseScreen into the
 * sequence library's ReqCloseScreen, and converts ResCloseScreen back into DevResExtCloseScreen.
 * Each method names property pairs in a path table, with the message side in column 0. It then has
 * CopyValue.CopyTo fill a freshly created target. Settings objects such as PrintSetting,
 * ScanSetting and BoxSetting are rebuilt recursively as counterpart types rather than shared.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{

    /// <summary>
    /// EventCloseScreen convert parameter
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public EventCloseScreenParameter()
        {
        }

        /// <summary>
        /// Convert CloseScreen input parameter
        /// </summary>
        /// <param name="input">CloseScreen</param>
        /// <returns>ReqCloseScreen</returns>
        public static ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" }
            };
            // The copy reads column 0 from input and writes column 1. A row whose source property
            // is null leaves the matching ReqCloseScreen property at its default.
            ReqCloseScreen output = new ReqCloseScreen();
            // main data copy
            new CopyValue().CopyTo(false, items, input, output);

            return output;
        }
        /// <summary>
        /// Convert CloseScreen result parameter
        /// </summary>
        /// <param name="input">ResCloseScreen</param>
        /// <returns>CloseScreen</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevResExtCloseScreen.FuncionVersion", "ResCloseScreen.FuncionVersion" },
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };
            // The copy reads column 1 from input and writes column 0, whose paths start with
            // DevResExtCloseScreen, the short name of output. FuncionVersion is spelled the same
            // on both sides, so the row matches.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output
                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // main data copy
            new CopyValue().CopyTo(true, items, input, output);

            return output;
        }
    }
}
