/*
 * Converts a job-status report message from MessageScan 2.1 into the RptJobStatus type of the
 * SequenceGeneralBrowserLibrary interface. The conversion runs in this one direction only, with no
 * reply conversion. One five-row table maps session, registration, device, user and
 * job-information paths, and the method passes it with a new target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevRptExtJobStatusNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>
    /// Each row pairs a DevRptExtJobStatus path with the RptJobStatus path of the same member name.
    /// For example, DevRptExtJobStatus.JobInformation feeds RptJobStatus.JobInformation.
    /// </summary>
    class EventJobStatusParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Request
        /// </summary>
        private string[,] m_ParameterTable = {
                                                        {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                                                        {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                                                        {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                                                        {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                                                        {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                                                    };
        #endregion

        /// <summary>
        /// Convert DevRptExtJobStatusNS.DevRptExtJobStatus object to a sdk I/F object.
        /// </summary>
        /// <param name="input">input parameter(DevRptExtJobStatusNS.DevRptExtJobStatus)</param>
        /// <returns>ReportExtJobStatus object(EventJobStatus)</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // A new report object is created for each incoming message.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus oFResult = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();

            CopyValue objCopy = new CopyValue();
            // False is passed, the same value as the other message-to-SDK conversions.
            objCopy.CopyTo(false, m_ParameterTable, input, oFResult);

            return oFResult;
        }
    }
}
