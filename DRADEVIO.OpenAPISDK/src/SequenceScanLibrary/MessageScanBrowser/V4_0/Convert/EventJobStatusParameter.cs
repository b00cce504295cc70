/*
 * Turns a job-status report from the device, DevRptExtJobStatus, into the SDK's RptJobStatus. Only
 * this one direction is converted here. The single method copies five members through a new
 * CopyValue with the check flag off and returns the new object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// JobStatus引数クラス
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// RPT変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.JobStatus.I.DevRptExtJobStatus -> sc..OpenAPI.MessageScanBrowser4.JobStatus.OutgoingType.RptJobStatus
        /// </summary>
        /// <param name="input">DevRptExtJobStatus</param>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Session comes first in this table, unlike the request tables where it sits later.
            // The trailing comma after JobInformation adds no sixth row.
            string[,] copyColumn = {
                {
                    "DevRptExtJobStatus.Session",
                    "RptJobStatus.Session"
                },
                {
                    "DevRptExtJobStatus.ApplicationRegistration",
                    "RptJobStatus.ApplicationRegistration"
                },
                {
                    "DevRptExtJobStatus.DeviceInformation",
                    "RptJobStatus.DeviceInformation"
                },
                {
                    "DevRptExtJobStatus.User",
                    "RptJobStatus.User"
                },
                {
                    "DevRptExtJobStatus.JobInformation",
                    "RptJobStatus.JobInformation"
                },
            };
            // A fresh target is created for each call, so nothing is shared between reports.
            RptJobStatus result = new RptJobStatus();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);


            return result;
        }
    }
}
