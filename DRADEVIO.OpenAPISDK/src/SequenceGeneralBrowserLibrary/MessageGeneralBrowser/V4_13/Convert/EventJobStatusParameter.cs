/*
 * Converts the job-status report DevRptExtJobStatus from the message library into the SDK's
 * RptJobStatus. The class has only this one direction; no reply is converted back. It follows the
 * same table-plus-CopyTo pattern, passing false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventJobStatusParameter
    {
        /// <summary>
        /// Convert parameter DevRptExtJobStatus to RptJobStatus
        /// </summary>
        /// <param name="input">DevRptExtJobStatus</param>
        /// <returns>RptJobStatus</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Five pairs, ending with JobInformation.
            string[,] cs =
            {  
             {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
             {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
             {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
             {"DevRptExtJobStatus.User","RptJobStatus.User"},
             {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
            };

            RptJobStatus output = new RptJobStatus();

            // The false flag is the same one the request conversions use for the message-to-SDK
            // direction.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }
    }
}
