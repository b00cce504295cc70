/*
 * Converts the get-application-configuration request into the scan SDK's request type, and
 * converts the SDK's reply back into the 4.6 message. Each direction builds a property-path table
 * and lets CopyValue.CopyTo do the copying. The message type always sits in the left column, and
 * the flag is false when it is the source and true when it is the target.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four rows covering registration, device, session and user; the request table has no
            // Langcode row.
            string[,] propertyMap = 
            { 
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" }, 
                { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" }, 
                { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session" }, 
                { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User" } 
            };

            SequenceLib.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new SequenceLib.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        /// <summary>
        /// Builds the device-bound reply.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // Besides Result, only ImageTransferProtocolSetting is named for transfer back.
            string[,] propertyMap = { 
                { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },
                { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" }
            };

            MessageScan4_6Lib.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new MessageScan4_6Lib.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
