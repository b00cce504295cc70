/*
 * Converts an incoming jobStatus report from DevRptExtJobStatus into the SDK's RptJobStatus. It
 * lists five property-name pairs and copies them into a new object through CopyValue.CopyTo with
 * false. No response conversion exists in this class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// jobStatusのパラメータを変換する。
    /// </summary>
    class EventJobStatusParameter
    {
        public EventJobStatusParameter() { }

        /// <summary>
        /// Rpt: Message→SDK
        /// </summary>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five rows ending with JobInformation. Column 0 is the message type name and column 1
            // the SDK type name.
            string[,] diff = new string[5, 2];
            diff[0, 0] = "DevRptExtJobStatus.Session";
            diff[0, 1] = "RptJobStatus.Session";
            diff[1, 0] = "DevRptExtJobStatus.ApplicationRegistration";
            diff[1, 1] = "RptJobStatus.ApplicationRegistration";
            diff[2, 0] = "DevRptExtJobStatus.DeviceInformation";
            diff[2, 1] = "RptJobStatus.DeviceInformation";
            diff[3, 0] = "DevRptExtJobStatus.User";
            diff[3, 1] = "RptJobStatus.User";
            diff[4, 0] = "DevRptExtJobStatus.JobInformation";
            diff[4, 1] = "RptJobStatus.JobInformation";

            RptJobStatus rptSdkIF
                 = new RptJobStatus();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, rptSdkIF);

            return rptSdkIF;
        }
    }
}
