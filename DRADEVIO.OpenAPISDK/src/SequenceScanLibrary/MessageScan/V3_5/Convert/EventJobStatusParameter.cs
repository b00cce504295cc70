/*
 * Converts a MessageScan 3.5 job-status report (DevRptExtJobStatus) into the
 * SequenceGeneralBrowserLibrary RptJobStatus. It uses a five-row table of paired property paths
 * and one CopyValue.CopyTo call. It has no reply converter.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API ジョブ状態変更通知実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventJobStatusParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // Five rows. JobInformation is the only one beyond the session, registration, device
            // and user rows.
            string[,] COPY_TABLE = new string[,] {
            {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
            {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
            {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
            {"DevRptExtJobStatus.User", "RptJobStatus.User"},
            {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output =
                new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            CopyValue copy = new CopyValue();
            // false because the input is the MessageScan3_5Library type.
            copy.CopyTo(false, COPY_TABLE, input, output);

            return output;
        }
    }
}
