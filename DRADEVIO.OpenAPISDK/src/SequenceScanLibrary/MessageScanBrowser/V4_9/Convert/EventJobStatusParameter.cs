/*
 * Converts an incoming job-status report from the device message into the general browser
 * RptJobStatus. The conversion is one-way, with no response mapping, and copies five members by
 * path through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using HL_RPT = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus;
using ML_RPT = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventJobStatusParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML_RPT ToRptSdkIF(HL_RPT input)
        {
            // JobInformation is the only job-specific member. The other four rows are the session
            // and identity fields that most inbound conversions here also carry.
            string[,] commonRefObject = new string[,] {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };
            ML_RPT output = new ML_RPT();
            // false: the source is the message type named in the left column.
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }
    }
}
