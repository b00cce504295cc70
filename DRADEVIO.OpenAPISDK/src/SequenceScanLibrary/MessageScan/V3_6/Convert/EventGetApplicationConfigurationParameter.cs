/*
 * Converts the application-configuration exchange between MessageScan 3.6 message types and the
 * scan sequence interface types. ToReqSdkIF copies registration, device, session and user members
 * from the incoming request. ToResMessage copies Result and ImageTransferProtocolSetting from the
 * SDK reply back into the MessageScan reply. Each conversion uses its own name table and a new
 * CopyValue, so the two methods share nothing.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Has no fields; both static methods can be used in any order.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Packaging processing of ToReqSdkIF(IF)
        /// </summary>
        /// <param name="input">Application settings acquisition request event notification(DevReqExtGetApplicationConfiguration)</param>
        /// <returns>Application settings acquisition request information(ReqGetApplicationConfiguration)</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(
            DevReqExtGetApplicationConfiguration input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevReqExtGetApplicationConfiguration.ApplicationRegistration",
                    "ReqGetApplicationConfiguration.ApplicationRegistration"
                },
                {
                    "DevReqExtGetApplicationConfiguration.DeviceInformation",
                    "ReqGetApplicationConfiguration.DeviceInformation"
                },
                {
                    "DevReqExtGetApplicationConfiguration.Session",
                    "ReqGetApplicationConfiguration.Session"

                },
                {
                    "DevReqExtGetApplicationConfiguration.User",
                    "ReqGetApplicationConfiguration.User"
                },
            };
            // Return value generation
            ReqGetApplicationConfiguration retVal = new ReqGetApplicationConfiguration();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Every row of a string[,] initializer must have exactly two entries, or the compiler
            // rejects the array. The blank line inside the Session row's braces is only whitespace
            // and does not change it.
            copyValue.CopyTo(false, convList, input, retVal);
            // Returns the newly created ReqGetApplicationConfiguration, never input itself.
            return retVal;
        }

        /// <summary>
        /// Packaging processing of ToResMessage(IF)
        /// </summary>
        /// <param name="input">Application settings acquisition request response(ResGetApplicationConfiguration)</param>
        /// <returns>Application settings acquisition request response event notification(DevResExtGetApplicationConfiguration)</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(
            ResGetApplicationConfiguration input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DevResExtGetApplicationConfiguration.Result",
                    "ResGetApplicationConfiguration.Result"
                },
                {
                    "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting",
                    "ResGetApplicationConfiguration.ImageTransferProtocolSetting"
                },
            };
            // Return value generation
            DevResExtGetApplicationConfiguration retVal = new DevResExtGetApplicationConfiguration();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // ImageTransferProtocolSetting is carried back next to Result. The result type
            // DevResExtGetApplicationConfiguration is named in the first column, paired with true
            // as in the other reply conversions.
            copyValue.CopyTo(true, convList, input, retVal);
            // Returns a new object on each call, so the caller may send or change it without
            // affecting later conversions.
            return retVal;
        }
    }
}
