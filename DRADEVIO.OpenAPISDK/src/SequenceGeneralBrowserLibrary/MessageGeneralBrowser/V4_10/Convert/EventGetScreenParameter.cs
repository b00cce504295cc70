using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevReqExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the get-screen request from the device message into the SDK interface type, and the
    /// SDK response back into the device message.
    /// </summary>
    class EventGetScreenParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetScreenParameter() { }
        #endregion

        #region Conversion 
        /// <summary>
        /// Conversion Message
        /// Convert image message to SDK software interface
        /// </summary>
        /// <param name="input">Message of Message type</param>
        /// <returns>Message of SDK software interface type</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // The table is rebuilt on every call, so each conversion works on its own array and
            // nothing is shared between calls.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // A fresh output object is created per call; the input is not changed by this method.
            ReqGetScreen output = new ReqGetScreen();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(false, convertCorrespondenceTable, input, output);

            // Fields not named in the table are left as the new object set them.
            return output;
        }


        /// <summary>
        /// Conversion Message
        /// Convert SDK software interface to image message
        /// </summary>
        /// <param name="input">Message of SDK software interface type</param>
        /// <returns>Message of Message type</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // The response uses its own table, because the fields sent back differ from the
            // request fields.
            string[,] convertCorrespondenceTable = GetResConvertCorrespondenceTable();
            DevResExtGetScreen output = new DevResExtGetScreen();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

            // The returned message is a new object, separate from the input.
            return output;
        }
        #endregion

        #region Conversion Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // Each row pairs an input path with an output path, and each path starts with its
            // owning type name. Renaming a property on either type means updating the matching
            // string here, since nothing else ties the two together.
            string[,] result = {
                                   // Input side , output side
                                   { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                                   { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                                   { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                                   { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                                   { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                                   { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
                               };
            // Six rows are returned, one per request field carried over.
            return result;
        }

        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetResConvertCorrespondenceTable()
        {
            // DeviceCommunicationSetting and CommonSetting are for exception-response and normally are not copied.
            string[,] result = {
                                   // Input side , output side
                                   { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                                   { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                               };
            // Only Result and Screen are listed; other response fields keep their defaults.
            return result;
        }
        #endregion
    }
}
