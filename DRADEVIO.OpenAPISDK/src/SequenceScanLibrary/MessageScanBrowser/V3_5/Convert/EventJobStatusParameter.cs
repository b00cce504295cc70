/*
 * Converts a job-status report from the device, DevRptExtJobStatus, into the general browser
 * library's RptJobStatus. It creates the target and fills it through one CopyValue.CopyTo call,
 * and there is no reverse direction.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    class EventJobStatusParameter
    {
        public static RptJobStatus ToRptSdkIF(SDKIF.DevRptExtJobStatus input)
        {
            // Five members with the same names are mapped, JobInformation among them. The flag
            // passed below is false because the message-side object is the source.
            string[,] convertTable = new string[,]
            {
               { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
               { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
               { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
               { "DevRptExtJobStatus.User", "RptJobStatus.User" },
               { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" },
            };

            var result = new RptJobStatus();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }
    }
}
