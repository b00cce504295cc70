using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the SDK job-start request into the device message. The constructor is private, so
    /// only the static member is used.
    /// </summary>
    class StartJobParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private StartJobParameter() { }
        #endregion

        #region Conversion Table
        /// <summary>
        /// Conversion Message
        /// Convert image message to SDK software interface
        /// </summary>
        /// <param name="input">Message of Message type</param>
        /// <returns>Message of SDK software interface type</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // A new message object is created for every conversion.
            AppReqExtStartJob output = new AppReqExtStartJob();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

            // Fields missing from the table stay at their defaults.
            return output;
        }

        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // The print, scan, control-file, transfer, box and preview settings each have their
            // own row. The message type name is on the left and the SDK type name on the right,
            // and ten rows are returned.
            string[,] result = {
                                   // OpenAPI->MessageIf
                                   { "AppReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration" },
                                   { "AppReqExtStartJob.Session","ReqStartJob.Session" },
                                   { "AppReqExtStartJob.User", "ReqStartJob.User" },
                                   { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                                   { "AppReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting" },
                                   { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                                   { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                                   { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                                   { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" },
                                   { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" }
                               };
            return result;
        }
        #endregion
    }
}
