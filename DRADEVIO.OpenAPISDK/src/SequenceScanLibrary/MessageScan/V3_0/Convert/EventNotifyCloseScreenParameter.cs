/*
 * Converts an incoming notifyCloseScreen report from DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen. It pairs four property names in a table and lets CopyValue.CopyTo fill a
 * new object, passing false. It converts in one direction only.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// notifyCloseScreenのパラメータを変換する。
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter() { }

        /// <summary>
        /// Rpt: Message→SDK
        /// </summary>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Four rows, the last being CloseInfo. Unlike the jobStatus report, no Session row is
            // listed.
            string[,] diff = new string[4, 2];
            diff[0, 0] = "DevRptExtNotifyCloseScreen.ApplicationRegistration";
            diff[0, 1] = "RptNotifyCloseScreen.ApplicationRegistration";
            diff[1, 0] = "DevRptExtNotifyCloseScreen.DeviceInformation";
            diff[1, 1] = "RptNotifyCloseScreen.DeviceInformation";
            diff[2, 0] = "DevRptExtNotifyCloseScreen.User";
            diff[2, 1] = "RptNotifyCloseScreen.User";
            diff[3, 0] = "DevRptExtNotifyCloseScreen.CloseInfo";
            diff[3, 1] = "RptNotifyCloseScreen.CloseInfo";

            RptNotifyCloseScreen rptSdkIF
                 = new RptNotifyCloseScreen();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, rptSdkIF);

            return rptSdkIF;
        }
    }
}
