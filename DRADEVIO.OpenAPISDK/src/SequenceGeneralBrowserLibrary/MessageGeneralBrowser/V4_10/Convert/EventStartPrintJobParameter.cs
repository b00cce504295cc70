using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the print-job start request to the SDK type and the SDK response back to the device
    /// message.
    /// </summary>
    class EventStartPrintJobParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EventStartPrintJobParameter() { }
        #endregion

        #region Conversion Table
        /// <summary>
        /// Conversion Message
        /// Convert image message to SDK software interface
        /// </summary>
        /// <param name="input">Message of Message type</param>
        /// <returns>Message of SDK software interface type</returns>
        public static ReqStartPrintJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // A new request object is created for every conversion.
            ReqStartPrintJob output = new ReqStartPrintJob();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to output, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(false, convertCorrespondenceTable, input, output);

            // Fields missing from the table stay at their defaults.
            return output;
        }

        /// <summary>
        /// Conversion Message
        /// Convert SDK software interface to image message
        /// </summary>
        /// <param name="input">Message of SDK software interface type</param>
        /// <returns>Message of Message type</returns>
        public static DevResExtStartJob ToResMessage(ResStartPrintJob input)
        {
            // The response direction uses its own table.
            string[,] convertCorrespondenceTable = GetResConvertCorrespondenceTable();
            // A new response object is created for every conversion.
            DevResExtStartJob output = new DevResExtStartJob();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

            // The returned object is new; the input is left as it was.
            return output;
        }
        #endregion

        #region Conversion Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // Property names are case-sensitive in these strings, so theSignedForm must keep this
            // exact casing to match the property. FileName and FileStream each have their own row.
            string[,] result = {
                                   // Input side , output side
                                   { "DevReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" },
                                   { "DevReqExtStartJob.DeviceInformation", "ReqStartPrintJob.DeviceInformation" },
                                   { "DevReqExtStartJob.Session", "ReqStartPrintJob.Session" },
                                   { "DevReqExtStartJob.User", "ReqStartPrintJob.User" },
                                   { "DevReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" },
                                   { "DevReqExtStartJob.FileName", "ReqStartPrintJob.FileName" },
                                   { "DevReqExtStartJob.theSignedForm", "ReqStartPrintJob.theSignedForm" },
                                   { "DevReqExtStartJob.FileStream", "ReqStartPrintJob.FileStream"}
                               };
            // Eight rows are returned.
            return result;
        }


        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetResConvertCorrespondenceTable()
        {
            // DeviceCommunicationSetting and CommonSetting are for exception-response and normally are not copied.
            string[,] result = {
                                   // Input side , output side
                                   { "DevResExtStartJob.Result", "ResStartPrintJob.Result" },
                                   { "DevResExtStartJob.PrintObjectSetting", "ResStartPrintJob.PrintObjectSetting" }
                               };
            // Only Result and PrintObjectSetting are carried back.
            return result;
        }
        #endregion
    }
}
