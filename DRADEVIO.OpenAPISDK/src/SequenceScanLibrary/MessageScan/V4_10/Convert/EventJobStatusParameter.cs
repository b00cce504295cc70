/*
 * Converts a job-status report, DevRptExtJobStatus from MessageScan4_10Library, into the
 * RptJobStatus type of SequenceGeneralBrowserLibrary. There is only one direction: ToRptSdkIF
 * builds a five-row name table and lets CopyValue.CopyTo fill a new RptJobStatus.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventJobStatusParameter
    //**************************************************
    /// <summary>
    /// EventJobStatusParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevRptExtJobStatus related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventJobStatusParameter
    {
        #region "Constructor"
        /// <summary>
        /// Empty; ToRptSdkIF is static.
        /// </summary>
        public EventJobStatusParameter()
        {
        }
        #endregion

        #region "Method" 
        //***************************************************
        // EventJobStatusParameter.ToRptSdkIF
        //***************************************************
        /// <summary>
        /// ToRptJobStatus
        /// </summary>
        /// <param name="input">DevRptExtJobStatus</param>
        /// <returns>RptJobStatus</returns>
        /// <remarks>
        /// This method changes from DevRptExtJobStatus to RptJobStatus.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF
                (MessageScan4_10Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            //**************************************************
            // EventJobStatusParameter.ToRptSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevRptExtJobStatus.Session", "RptJobStatus.Session" }, 
                               {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" }, 
                               {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                               {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                               {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                           };


            // gr pairs Session, ApplicationRegistration, DeviceInformation, User and
            // JobInformation by identical names. Row 4, for example, maps
            // "DevRptExtJobStatus.JobInformation" to "RptJobStatus.JobInformation".
            MessageScan4_10Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus s
                     = input;
            // A new report object for every call; only the five named members are passed to
            // CopyTo.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus d
                     = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, because the first column names the source report type.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new RptJobStatus.
            return d;
        }
        #endregion
    }
}
