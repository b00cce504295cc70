/*
 * Turns a device close-screen notification into the SDK's RptNotifyCloseScreen. It lists four
 * property pairs, ending with CloseInfo, and passes them to CopyValue.CopyTo. Like the job-status
 * report, it is one-way only.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // コピー
            string[,] ary =
            {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            // false: the left column names the source DevRptExtNotifyCloseScreen.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }
    }
}
