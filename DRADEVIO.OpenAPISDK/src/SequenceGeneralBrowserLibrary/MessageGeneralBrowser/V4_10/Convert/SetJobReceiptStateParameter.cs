/*
 * Builds the device-side set-job-receipt-state request from the SDK request. ToReqMessage gets a
 * name table, creates an empty output and a CopyValue, and passes the table and both objects to
 * CopyValue.CopyTo before returning the output. Every call makes its own table, output and
 * CopyValue, so nothing is shared between calls.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtSetJobReceiptStateNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// The constructor is private, so the class is only used through its static ToReqMessage.
    /// </summary>
    class SetJobReceiptStateParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private SetJobReceiptStateParameter() { }
        #endregion

        #region Conversion 
        /// <summary>
        /// Conversion Message
        /// Convert image message to SDK software interface
        /// </summary>
        /// <param name="input">Message of Message type</param>
        /// <returns>Message of SDK software interface type</returns>
        public static AppReqExtSetJobReceiptState ToReqMessage(ReqSetJobReceiptState input)
        {
            // The array is built anew on each call, so a caller changing its copy cannot affect
            // later conversions.
            string[,] convertCorrespondenceTable = GetReqConvertCorrespondenceTable();
            AppReqExtSetJobReceiptState output = new AppReqExtSetJobReceiptState();
            CopyValue copyValue = new CopyValue();

            // Which members take part is decided only by the four table rows passed here.
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

            return output;
        }

        #endregion 

        #region Conversion Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetReqConvertCorrespondenceTable()
        {
            // Each row pairs a member of AppReqExtSetJobReceiptState with the same-named member of
            // ReqSetJobReceiptState, both written as TypeName.Member; a member with no row here is
            // not named to CopyTo.
            string[,] result = {
                                   // OpenAPI->MessageIf
                                   { "AppReqExtSetJobReceiptState.ApplicationRegistration", "ReqSetJobReceiptState.ApplicationRegistration" },
                                   { "AppReqExtSetJobReceiptState.Session", "ReqSetJobReceiptState.Session" },
                                   { "AppReqExtSetJobReceiptState.StartKeyState", "ReqSetJobReceiptState.StartKeyState" },
                                   { "AppReqExtSetJobReceiptState.JobType", "ReqSetJobReceiptState.JobType" }
                               };
            return result;
        }
        #endregion
    }
}
