/*
 * Converts the job-status report DevRptExtJobStatus from MessageScanBrowser1_1Library into the
 * SequenceGeneralBrowserLibrary RptJobStatus. The one static method builds a table of five
 * same-named member pairs and lets CopyValue.CopyTo fill an empty RptJobStatus.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventJobStatus変換クラス
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// EventJobStatusコンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
            // 未使用
        }

        /// <summary>
        /// RPTメッセージ変換メソッド
        /// </summary>
        /// <param name="input">ジョブ状態通知</param>
        /// <returns>変換したジョブ状態通知</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
                             };
            // This class offers only the incoming direction, so the flag is false and the first
            // column names the input type.
            RptJobStatus output = new RptJobStatus();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }
    }
}
