/*
 * Converts the screen-close notification DevRptExtNotifyCloseScreen into the
 * SequenceGeneralBrowserLibrary RptNotifyCloseScreen. It hands four member-name pairs and a new,
 * empty target to CopyValue.CopyTo. Only this one direction is provided, and the constructor holds
 * no logic.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventNotifyCloseScreen変換クラス
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// EventNotifyCloseScreenコンストラクタ
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {

        }

        /// <summary>
        /// RPTメッセージ変換メソッド
        /// </summary>
        /// <param name="input">画面終了通知</param>
        /// <returns>変換した画面終了通知</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
                             };

            // Unlike the job-status report, this table has no Session row, and CloseInfo is its
            // only event-specific member. The flag is false because the input type is named first.
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }
    }
}
