using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the get-application-configuration event. The response side also carries
    /// ImageTransferProtocolSetting back to the device alongside the result.
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {}

        /// <summary>
        /// Convert Request parameter MessageScanLibrary to SdkIF = AppEventGetApplicationConfiguration = Class ReqGetApplicationConfiguration.
        /// </summary>
        /// <param name="input">Request parameter MessageScanLibrary DevReqExtGetApplicationConfiguration</param>
        /// <returns>Request parameter SdkIF = AppEventGetApplicationConfiguration = Class ReqGetApplicationConfiguration</returns>
        public static IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(MessageScan3_1Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // MessageScanLibrary.DevReqExtGetApplicationConfiguration member and SdkIF.ReqGetApplicationConfiguration member correspondence table.
            string[,] copyFields =
            {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}
            };

            // Execute copy by corresponding member.
            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            // The request table has four rows: registration, device information, session and user.
            // Members outside the table are not mapped.
            CopyValue copier = new CopyValue();
            // The flag is false for the message-to-SDK direction.
            copier.CopyTo(false, copyFields, input, output);

            // Return the copied ReqGetApplicationConfiguration instance.
            return output;
        }

        /// <summary>
        /// Convert Response parameter SdkIF = AppEventGetApplicationConfiguration = Class ResGetApplicationConfiguration to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Response parameter SdkIF = AppEventGetApplicationConfiguration = Class ResGetApplicationConfiguration</param>
        /// <returns>Response parameter MessageScanLibrary DevResExtGetApplicationConfiguration</returns>
        public static MessageScan3_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // MessageScanLibrary.DevResExtGetApplicationConfiguration member and SdkIF.ResGetApplicationConfiguration member correspondence table.
            string[,] copyFields =
            {
                {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting","ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
            };

            // Execute copy by corresponding member.
            MessageScan3_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new MessageScan3_1Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            // The response table pairs Result and ImageTransferProtocolSetting by identical member
            // names on both sides.
            CopyValue copier = new CopyValue();
            // The flag is true for the SDK-to-message direction.
            copier.CopyTo(true, copyFields, input, output);

            // Return the copied DevResExtGetApplicationConfiguration instance.
            return output;
        }
    }
}
