/*
 * Converts the application-configuration exchange between device messages and the SDK sequence
 * interface. ToReqSdkIF copies registration, device, session and user members from a
 * DevReqExtGetApplicationConfiguration onto a new ReqGetApplicationConfiguration. ToResMessage
 * copies Result and ImageTransferProtocolSetting from a ResGetApplicationConfiguration onto a new
 * DevResExtGetApplicationConfiguration. In both methods the mapping lives entirely in a string
 * table handed to CopyValue.CopyTo, and nothing persists between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtGetApplicationConfiguration
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventGetApplicationConfigurationParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtGetApplicationConfiguration to ReqGetApplicationConfiguration.</summary>
        /// <param name="value">DevReqExtGetApplicationConfiguration</param>
        /// <returns>ReqGetApplicationConfiguration</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // There are four source-first rows of "Type.Member" strings. The compiler does not
            // verify them, so keep them in step with the member names of both types.
            string[,] conversionList = new string[,] {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
                };

            ReqGetApplicationConfiguration outPut = new ReqGetApplicationConfiguration();
            // The false flag goes with this source-first table. ToResMessage uses true with a
            // destination-first table.
            new CopyValue().CopyTo( false, conversionList, input, outPut );

            return outPut;
        }

        //Result Message
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // The rows are destination-first: DevResExtGetApplicationConfiguration is named on the
            // left and the ResGetApplicationConfiguration source on the right.
            // ImageTransferProtocolSetting is the only payload mapped beside Result.
            string[,] conversionList = new string[,] {
                {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"},
                };

            DevResExtGetApplicationConfiguration outPut = new DevResExtGetApplicationConfiguration();
            // The returned object holds whatever CopyTo set. Members absent from the table are
            // left at their constructor defaults by this method.
            new CopyValue().CopyTo(true, conversionList, input, outPut);
            return outPut;
        }

        #endregion
    }
}
