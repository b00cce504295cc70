/*
 * Converts a screen-close report from the device (DevRptExtNotifyCloseScreen) into the general
 * browser library's RptNotifyCloseScreen. This is a one-way report with no response method. One
 * static method builds a four-row name map, creates a new result and delegates the copy to
 * CopyValue.CopyTo with false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// 画面非表示状態通知　通知フェーズパラメータ解析クラスです。
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        #region public メソッド

        /// <summary>
        /// 出力情報（IF層トラフィック）を設定します。
        /// </summary>
        /// <param name="input">  変換前オブジェクト</param>
        /// <returns> 変換後オブジェクト</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Unlike the job-status report map, this map has no Session row. Only
            // ApplicationRegistration, DeviceInformation, User and CloseInfo are named.
            string[,] map = { { "DevRptExtNotifyCloseScreen.ApplicationRegistration",
                                 "RptNotifyCloseScreen.ApplicationRegistration" },
						    { "DevRptExtNotifyCloseScreen.DeviceInformation",
                                 "RptNotifyCloseScreen.DeviceInformation" },
						    { "DevRptExtNotifyCloseScreen.User",
                                 "RptNotifyCloseScreen.User" },
						    { "DevRptExtNotifyCloseScreen.CloseInfo",
                                 "RptNotifyCloseScreen.CloseInfo" }};
            // A new RptNotifyCloseScreen is created for each report.
            RptNotifyCloseScreen result = new RptNotifyCloseScreen();
            (new CopyValue()).CopyTo(false, map, input, result);
            return result;
        }
        #endregion
    }
}
