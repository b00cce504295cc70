/*
 * Converts a V4.5 job-status report (DevRptExtJobStatus) into the general browser library's
 * RptJobStatus. It names five properties in a table, creates an empty RptJobStatus, lets
 * CopyValue.CopyTo copy across and returns it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Rows list the message-side name first; the message type is the input, so the call
            // passes false.
            string[,] relations = new string[,] {  
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                { "DevRptExtJobStatus.User", "RptJobStatus.User"},
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
            };

            // New report object per call; no reply conversion exists in this class.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            (new CopyValue()).CopyTo<DevRptExtJobStatus,
                                      DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus>(
                                            false, relations, input, output);
            return output;
        }
    }
}
