/*
 * Turns a device job-status report into the SDK's RptJobStatus by copying five named properties,
 * including JobInformation. It uses CopyValue.CopyTo with the same flag and column order as the
 * request conversions. This is a one-way report, so no response conversion exists here.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // コピー
            string[,] ary =
            {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };
            RptJobStatus output = new RptJobStatus();
            // false, with the report type DevRptExtJobStatus named in the first column.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }
    }

}
