/*
 * Converts the job-status report sent through the message scan API into the SDK's RptJobStatus
 * from the general browser library. There is only the inbound direction. ToRptSdkIF names five
 * members in a path-pair table and passes it to CopyValue.CopyTo with false and a new
 * RptJobStatus.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// ジョブ実行状況通知通知
    /// </summary>
    class EventJobStatusParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; ToRptSdkIF is static.
        /// </summary>
        public EventJobStatusParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// Report converters are named ToRpt rather than ToReq, and no response conversion exists
        /// in this class.
        /// </summary>
        public static IF.RptJobStatus ToRptSdkIF(messageIF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevRptExtJobStatus.Session","RptJobStatus.Session"},
                { "DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                { "DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                { "DevRptExtJobStatus.User","RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
            };

            var output = new IF.RptJobStatus();
            // False, as for the other conversions in these files whose input is the message type.
            new CopyValue().CopyTo(false, param, input, output);

            return output;

        }

        #endregion
    }
}
