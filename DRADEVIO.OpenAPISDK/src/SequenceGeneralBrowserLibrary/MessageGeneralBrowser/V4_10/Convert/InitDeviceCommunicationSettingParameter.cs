using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DeviceCommunicationSettingNS;
using IfDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the SDK device communication settings into the message-side type, with the SSL
    /// protocol type set separately after the table copy.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }
        #endregion

        #region Conversion Table
        /// <summary>
        /// Conversion device communication information 
        /// Convert SDK software interface to message
        /// </summary>
        /// <param name="input">Message of SDK software interface type</param>
        /// <returns>Message of Message type</returns>
        public static DeviceCommunicationSetting ToMessage(IfDeviceCommunicationSetting.DeviceCommunicationSetting input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // The unqualified name here is the message-side type; the SDK type is reached through
            // the alias.
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);
            // This step must run after the table copy, because it writes into SendSetting on the
            // output. When the input SendSetting is null, this step is skipped.
            if (input.SendSetting != null)
            {
                // This assignment reads SendSetting on the output, so that object must already
                // exist when this line runs.
                output.SendSetting.SslProtocolType = (MessageGeneralBrowser4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The same rule applies to ReceiveSetting: when the input side is null, this step is
            // skipped.
            if (input.ReceiveSetting != null)
            {
                // This assignment reads ReceiveSetting on the output, so that object must already
                // exist when this line runs.
                output.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            // The result is a new settings object.
            return output;
        }
        #endregion
        #region Conversion Correspondence Table
        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // Three rows are returned; each pair has the same left and right string because the
            // type names match.
            string[,] result = {
                                   // Input side , output side
                                   { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                   { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                   { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                               };
            // SslProtocolType is set in ToMessage, not through this table.
            return result;
        }
        #endregion
    }
}
