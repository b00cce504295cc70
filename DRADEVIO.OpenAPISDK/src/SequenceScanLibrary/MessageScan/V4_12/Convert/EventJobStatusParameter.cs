/// <summary>
/// Conversion table(DevRptExtJobStatus - RptJobStatus)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus;
using RptJobStatus        = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevRptExtJobStatus - RptJobStatus)
    /// </summary>
    internal class EventJobStatusParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventJobStatusParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="RptJobStatus"/>
        public static RptJobStatus ToRptSdkIF(RequestMessage input)
        {
            // Five rows copy the job-status report into RptJobStatus, with JobInformation as its
            // only job-specific member. The target type is from the general-browser library, and
            // this class has no reply conversion, only this report direction.
            string[,] changeParameter =
                     {
                                { "DevRptExtJobStatus.Session",  "RptJobStatus.Session" }
                              , { "DevRptExtJobStatus.ApplicationRegistration",  "RptJobStatus.ApplicationRegistration" }
                              , { "DevRptExtJobStatus.DeviceInformation",  "RptJobStatus.DeviceInformation" }
                              , { "DevRptExtJobStatus.User",  "RptJobStatus.User" }
                              , { "DevRptExtJobStatus.JobInformation",  "RptJobStatus.JobInformation" }

                     };

            // A fresh report object is built on each call.
            RptJobStatus rptJobStatus = new RptJobStatus();
            // false is used because the source is the device report message.
            new CopyValue().CopyTo(false, changeParameter, input, rptJobStatus);

            // The report is returned for SDK-side handling.
            return rptJobStatus;
        }
     
    }
}
