/*
 * Converts the close-screen exchange. ToReqSdkIF maps a DevReqExtCloseScreen onto the
 * general-browser library's ReqCloseScreen, and ToResMessage maps that library's ResCloseScreen
 * back to a DevResExtCloseScreen. Each method builds its own pair table, creates an empty target
 * and passes the copy to CopyValue.CopyTo, with false on the way in and true on the way out. The
 * message-side name is always the left column, whichever object is the source.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventCloseScreenParameter
    {
        /// <summary>
        /// The trailing comma after the last row is legal in a C# array initializer and adds no
        /// element, so the table has seven rows.
        /// </summary>
        public static SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration" },
                { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation" },
                { "DevReqExtCloseScreen.User", "ReqCloseScreen.User" },
                { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session" },
                { "DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting" },
                { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen" },
                { "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting" },
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;

        } // ToReqSdkIF

        /// <summary>
        /// Only Result and DisplayError are carried into the reply.
        /// </summary>
        public static DevResExtCloseScreen ToResMessage(SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevResExtCloseScreen.Result", "ResCloseScreen.Result" },
                { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };

            // Messageの値を保持するインスタンス イベントによって保持するパラメータが異なる
            DevResExtCloseScreen output = new DevResExtCloseScreen();

            // パラメータのコピー
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
