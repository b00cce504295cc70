/*
 * Turns a DevRptExtNotifyCloseScreen report into the general-browser library's
 * RptNotifyCloseScreen. It gives CopyValue.CopyTo four name pairs with the message type on the
 * left, a new empty report object and the input, with the false flag that the incoming conversions
 * use.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// CloseInfo is the member specific to this report, and unlike the job-status report, no
        /// Session row is paired.
        /// </summary>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;
        }
    }
}
