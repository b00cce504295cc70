/*
 * Converts a device job-status report into the SDK sequence form. It provides only the one
 * direction, DevRptExtJobStatus to RptJobStatus, and has no response method. ToRptSdkIF builds a
 * five-row name table, creates an empty RptJobStatus and lets CopyValue.CopyTo move Session,
 * ApplicationRegistration, DeviceInformation, User and JobInformation across.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevRptExtJobStatus
    /// </summary>
    internal class EventJobStatusParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventJobStatusParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevRptExtJobStatus to RptJobStatus.</summary>
        /// <param name="value">DevRptExtJobStatus</param>
        /// <returns>RptJobStatus</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // The rows are source-first "Type.Member" strings. Renaming a member on either type
            // requires editing them, because the compiler does not check them.
            string[,] conversionList = new string[,] {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"},
                };

            RptJobStatus outPut = new RptJobStatus();
            // The false flag goes with a source-first table, as in the request converters beside
            // this one.
            new CopyValue().CopyTo( false, conversionList, input, outPut);

            return outPut;
        }

        #endregion
    }
}
