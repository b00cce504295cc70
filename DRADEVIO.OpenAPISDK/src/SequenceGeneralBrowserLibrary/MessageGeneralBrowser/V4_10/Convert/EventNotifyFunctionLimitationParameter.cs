using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevReqExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevResExtNotifyFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the function-limitation request to the SDK type and the SDK response back to the
    /// device message.
    /// </summary>
    class EventNotifyFunctionLimitationParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EventNotifyFunctionLimitationParameter() { }
        #endregion

        #region Conversion Table
        /// <summary>
        /// Conversion Message
        /// Convert image message to SDK software interface
        /// </summary>
        /// <param name="input">Message of Message type</param>
        /// <returns>Message of SDK software interface type</returns>
        public static ReqNotifyFunctionLimitation ToReqSdkIF(DevReqExtNotifyFunctionLimitation input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // A new request object is created for every conversion.
            ReqNotifyFunctionLimitation output = new ReqNotifyFunctionLimitation();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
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
        public static DevResExtNotifyFunctionLimitation ToResMessage(ResNotifyFunctionLimitation input)
        {
            // The response table is separate from the request table and lists only FunctionVersion
            // and Result.
            string[,] convertCorrespondenceTable = GetResConvertCorrespondenceTable();
            // A new device response object is created for every conversion.
            DevResExtNotifyFunctionLimitation output = new DevResExtNotifyFunctionLimitation();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

	    // The result is a new message object, separate from the input.
	    return output;
        }
        #endregion

        #region Conversion Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // Each row is an input path and an output path, each starting with its type name. Row
            // strings must match the property names exactly.
            string[,] result = {
                                   // Input side , output side
                                   { "DevReqExtNotifyFunctionLimitation.ApplicationRegistration", "ReqNotifyFunctionLimitation.ApplicationRegistration" },
                                   { "DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation" },
                                   { "DevReqExtNotifyFunctionLimitation.Session", "ReqNotifyFunctionLimitation.Session" },
                                   { "DevReqExtNotifyFunctionLimitation.FunctionLimitation", "ReqNotifyFunctionLimitation.FunctionLimitation" },
                                   { "DevReqExtNotifyFunctionLimitation.RequestEnableInformation", "ReqNotifyFunctionLimitation.RequestEnableInformation" },
                                   { "DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation" }
                               };
            // Six rows are returned.
            return result;
        }


        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetResConvertCorrespondenceTable()
        {
            // DeviceCommunicationSetting and CommonSetting are for exception-response and normally are not copied.
            string[,] result = {
                                   // Input side , output side
                                   { "DevResExtNotifyFunctionLimitation.FunctionVersion", "ResNotifyFunctionLimitation.FunctionVersion" },
                                   { "DevResExtNotifyFunctionLimitation.Result", "DevResExtNotifyFunctionLimitation.Result" }
                               };
            // Two rows are returned; DeviceCommunicationSetting and CommonSetting are not listed
            // here.
            return result;
        }
        #endregion
    }
}
