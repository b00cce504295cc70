/*
 * Converts a one-way job status report from the MessageScan 3.6 DevRptExtJobStatus type into the
 * general browser library's RptJobStatus. A five-row name table and a new CopyValue do the
 * copying. There is no reply conversion here.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Holds a single static method and no state.
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// Packaging processing of ToRptSdkIF(IF)
        /// </summary>
        /// <param name="input">Job state notification event notification(DevRptExtJobStatus)</param>
        /// <returns>Job state notification information(RptJobStatus)</returns>
        public static RptJobStatus ToRptSdkIF(
            DevRptExtJobStatus input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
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
            // Return value generation
            RptJobStatus retVal = new RptJobStatus();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // The five rows name Session, ApplicationRegistration, DeviceInformation, User and
            // JobInformation, input type first, with false passed.
            copyValue.CopyTo(false, convList, input, retVal);
            return retVal;
        }
    }
}
