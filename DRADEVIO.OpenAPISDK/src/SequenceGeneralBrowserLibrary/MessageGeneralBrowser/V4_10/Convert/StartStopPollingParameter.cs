/*
 * Builds the device-side start/stop-polling request from the SDK request. ToReqMessage gets a
 * four-row name table, creates an empty output and a CopyValue, and passes the table and both
 * objects to CopyValue.CopyTo before returning the output. Every call makes its own table, output
 * and CopyValue, so repeated or parallel conversions share no state here.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppReqExtStartStopPollingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.AppResExtStartStopPollingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// The constructor is private, so only the static ToReqMessage is reachable.
    /// </summary>
    class StartStopPollingParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        private StartStopPollingParameter() { }
        #endregion

        #region Conversion 
        /// <summary>
        /// Conversion Message
        /// Convert image message to SDK software interface
        /// </summary>
        /// <param name="input">Message of Message type</param>
        /// <returns>Message of SDK software interface type</returns>
        public static AppReqExtStartStopPolling ToReqMessage(ReqStartStopPolling input)
        {
            // The table is fetched first because CopyTo needs it together with both objects.
            string[,] convertCorrespondenceTable = GetReqConvertCorrespondenceTable();
            AppReqExtStartStopPolling output = new AppReqExtStartStopPolling();
            CopyValue copyValue = new CopyValue();

            // The output stays a new AppReqExtStartStopPolling except for what CopyTo sets through
            // the table rows.
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

            return output;
        }
        #endregion 


        #region Conversion Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetReqConvertCorrespondenceTable()
        {
            // Each row pairs a member of AppReqExtStartStopPolling with the same-named member of
            // ReqStartStopPolling, for example Session with Session; a new member must get a row
            // here to be named to CopyTo.
            string[,] result = {
                                   // OpenAPI->MessageIf
                                   { "AppReqExtStartStopPolling.Session", "ReqStartStopPolling.Session" },
                                   { "AppReqExtStartStopPolling.ApplicationRegistration", "ReqStartStopPolling.ApplicationRegistration" },
                                   { "AppReqExtStartStopPolling.StartStopUserDataScanSetting", "ReqStartStopPolling.StartStopUserDataScanSetting" },
                                   { "AppReqExtStartStopPolling.UserDataScanInfo", "ReqStartStopPolling.UserDataScanInfo" }
                               };
            return result;
        }
        #endregion
    }
}
