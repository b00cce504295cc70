/*
 * Turns a DevRptExtJobStatus report into the general-browser library's RptJobStatus. It passes
 * five name pairs, a new RptJobStatus and the input to CopyValue.CopyTo, with the false flag that
 * every incoming conversion in this folder uses. The class holds only this one-way conversion.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// JobInformation is the report-specific member, and the rest are the session,
        /// registration, device and user fields.
        /// </summary>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            RptJobStatus output = new RptJobStatus();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;
        }
    }
}
