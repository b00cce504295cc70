using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the job-status report. Reports flow only from the device into the SDK, so this
    /// class has no response method.
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventJobStatusParameter()
        {}

        /// <summary>
        /// Convert Report parameter MessageScanLibrary to SdkIF = AppEventJobStatus = Class RptJobStatus.
        /// </summary>
        /// <param name="input">Report parameter MessageScanLibrary DevRptExtJobStatus</param>
        /// <returns>Report parameter SdkIF = AppEventJobStatus = Class RptJobStatus</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessageScan3_1Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // MessageScanLibrary.DevRptExtJobStatus member and SdkIF.RptJobStatus member correspondence table.
            string[,] copyFields =
            {
                {"DevRptExtJobStatus.Session","RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration","RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation","RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User","RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation","RptJobStatus.JobInformation"}
            };
            // JobInformation is the only member specific to this report. The others are the shared
            // session, registration, device and user data.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();
            CopyValue copier = new CopyValue();
            // The flag is false, the same as for requests coming from the message library.
            copier.CopyTo(false, copyFields, input, output);
            return output;
        }
    }
}
