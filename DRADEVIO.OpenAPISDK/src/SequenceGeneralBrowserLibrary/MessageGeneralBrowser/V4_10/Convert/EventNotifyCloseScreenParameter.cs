using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the close-screen notification from the device message into the SDK report type. It
    /// works in one direction only.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EventNotifyCloseScreenParameter()
        { }
        #endregion
        #region Conversion Table
        /// <summary>
        /// Conversion Message
        /// Convert Message of Message class to Event Message of SDK Software Interface class. 
        /// </summary>
        /// <param name="input">Message class of Message class</param>
        /// <returns>Event Message class of SDK Software Interface class</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // A new output object is created for every conversion.
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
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
            // CloseInfo is the field specific to this event; the other three rows are the common
            // header fields.
            string[,] result = {
                                   // Input side , output side
                                   { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                                   { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                                   { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                                   { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
                               };
            // Four field pairs are returned.
            return result;
        }
        #endregion
    }
}
