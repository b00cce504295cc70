using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the job-status report from the device message into the SDK report type. It works in
    /// one direction only.
    /// </summary>
    class EventJobStatusParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EventJobStatusParameter()
        { }
        #endregion
        #region Conversion Table
        /// <summary>
        /// Conversion Message
        /// Convert Message of Message class to Event Message of SDK Software Interface class. 
        /// </summary>
        /// <param name="input">Message class of Message class</param>
        /// <returns>Event Message class of SDK Software Interface class</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // A new report object is created for every conversion.
            RptJobStatus output = new RptJobStatus();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to output, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(false, convertCorrespondenceTable, input, output);

            // Fields missing from the table stay at the values the new object set.
            return output;
        }
        #endregion

        #region Conversion Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // The left column uses the device type name and the right column the SDK type name.
            // Both must match the real property names, or that field is not carried.
            string[,] result = {
                                   // Input side , output side
                                   { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                                   { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                                   { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                                   { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                                   { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
                               };
            // Five field pairs are returned.
            return result;
        }
        #endregion
    }
}
