/*
 * Converts the getApplicationConfiguration exchange. DevReqExtGetApplicationConfiguration becomes
 * a ReqGetApplicationConfiguration, and a ResGetApplicationConfiguration becomes a
 * DevResExtGetApplicationConfiguration. Both methods fill a table of property-name pairs and pass
 * it with the source and a new target to CopyValue.CopyTo. The flag is false on the request path
 * and true on the response path.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// getApplicationConfigurationのパラメータを変換する。
    /// </summary>
    class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter() { }

        /// <summary>
        /// req: Message→SDK
        /// </summary>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Four rows: ApplicationRegistration, DeviceInformation, Session and User. Column 0
            // names the message type and column 1 the SDK type. The first dimension must equal the
            // number of rows written.
            string[,] diff = new string[4, 2];
            diff[0, 0] = "DevReqExtGetApplicationConfiguration.ApplicationRegistration";
            diff[0, 1] = "ReqGetApplicationConfiguration.ApplicationRegistration";
            diff[1, 0] = "DevReqExtGetApplicationConfiguration.DeviceInformation";
            diff[1, 1] = "ReqGetApplicationConfiguration.DeviceInformation";
            diff[2, 0] = "DevReqExtGetApplicationConfiguration.Session";
            diff[2, 1] = "ReqGetApplicationConfiguration.Session";
            diff[3, 0] = "DevReqExtGetApplicationConfiguration.User";
            diff[3, 1] = "ReqGetApplicationConfiguration.User";

            ReqGetApplicationConfiguration requestSdkIF = new ReqGetApplicationConfiguration();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(false, diff, input, requestSdkIF);

            return requestSdkIF;
        }
        /// <summary>
        /// res: SDK→Message
        /// </summary>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Two response rows, Result and ImageTransferProtocolSetting. The message-side name
            // stays in column 0 although the copy now runs from SDK to message.
            string[,] diff = new string[2, 2];
            diff[0, 0] = "DevResExtGetApplicationConfiguration.Result";
            diff[0, 1] = "ResGetApplicationConfiguration.Result";
            diff[1, 0] = "DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting";
            diff[1, 1] = "ResGetApplicationConfiguration.ImageTransferProtocolSetting";

            // A new message object per call; callers each get their own.
            DevResExtGetApplicationConfiguration responseMessage
                = new DevResExtGetApplicationConfiguration();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            return responseMessage;
        }
    }
}
