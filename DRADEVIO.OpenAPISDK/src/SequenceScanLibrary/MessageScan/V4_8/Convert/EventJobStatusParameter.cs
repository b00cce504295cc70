/*
 * Turns a job-status report from the message library, DevRptExtJobStatus, into the SDK-side
 * RptJobStatus defined in SequenceGeneralBrowserLibrary. Only this direction exists: the report's
 * five members are named in a per-call table and handed to CopyValue.CopyTo with a new output.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_RPT = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevRptExtJobStatusNS;
using MESS_SCAN_IF_RPT = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.通報データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_RPT.RptJobStatus ToRptSdkIF(MESS_SCAN_CMD_RPT.DevRptExtJobStatus input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevRptExtJobStatus.Session", "RptJobStatus.Session" }
                , { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" }
                , { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" }
                , { "DevRptExtJobStatus.User", "RptJobStatus.User" }
                , { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };

            // マッピング
            MESS_SCAN_IF_RPT.RptJobStatus output = new MESS_SCAN_IF_RPT.RptJobStatus();
            // False marks message-to-SDK. JobInformation is the row specific to this report, while
            // Session, ApplicationRegistration, DeviceInformation and User also appear in the
            // request tables of this folder.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }
    }
}
