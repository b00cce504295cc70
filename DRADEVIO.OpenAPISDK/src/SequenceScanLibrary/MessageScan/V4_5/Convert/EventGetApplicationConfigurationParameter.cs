/*
 * Converts the application-configuration exchange between the V4.5 message library and the scan
 * sequence library. ToReqSdkIF maps a DevReqExtGetApplicationConfiguration onto a new
 * ReqGetApplicationConfiguration, and ToResMessage maps a ResGetApplicationConfiguration onto a
 * new DevResExtGetApplicationConfiguration. Each builds a table of matching property names and
 * lets a new CopyValue copy across, passing false for the request direction and true for the
 * response direction.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default; callers use only its static members.
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Four rows covering the registration, device, session and user parts of the request;
            // the message type is the input here, so the call passes false.
            string[,] relations = new string[,] {  
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                { "DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                { "DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                { "DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
            };

            // A new request object per call; its contents are whatever CopyTo sets from the four
            // named properties.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            (new CopyValue()).CopyTo<DevReqExtGetApplicationConfiguration,
                                      DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // Result and ImageTransferProtocolSetting are named for the reply; the first column
            // names the output type, matching the true flag passed below.
            string[,] relations = new string[,] {  
                        { "DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                        { "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"}
                    };

            // A new message object per call, returned as CopyTo leaves it.
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration,
                                      DevResExtGetApplicationConfiguration>(
                                            true, relations, input, output);
            return output;
        }
    }
}
