/*
 * Converts a 4.6 job-status report from the device into the SDK's RptJobStatus. There is only this
 * one direction, with no reply converter.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        /// <summary>
        /// The table names five properties, ending with JobInformation. The flag is false because
        /// the left column names the input's type.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            string[,] propertyMap = { 
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" }, 
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" }, 
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" }, 
                { "DevRptExtJobStatus.User", "RptJobStatus.User" }, 
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" } 
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }
    }
}
