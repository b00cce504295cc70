/*
 * Converts the SDK's DeviceCommunicationSetting into the same-named message-layer type, using
 * aliases to tell the two apart. CopyValue.CopyTo first fills the new target from a three-row pair
 * table, passing true. The SslProtocolType of the send and receive settings is then assigned again
 * by explicit enum casts. Those casts must run after the copy, because they overwrite whatever the
 * copy left in those properties.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using MessageDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.MessageScan3_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using SdkDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_0.Convert
{
    /// <summary>
    /// setupDeviceCommunicationのパラメータを変換する。
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// SDK→Message
        /// </summary>
        public static MessageDeviceCommunicationSetting ToMessage(SdkDeviceCommunicationSetting input)
        {
            // Send, receive and function-version settings are listed. Both columns match because
            // both types share the name DeviceCommunicationSetting.
            string[,] diff = new string[3, 2];
            diff[0, 0] = "DeviceCommunicationSetting.SendSetting";
            diff[0, 1] = "DeviceCommunicationSetting.SendSetting";
            diff[1, 0] = "DeviceCommunicationSetting.ReceiveSetting";
            diff[1, 1] = "DeviceCommunicationSetting.ReceiveSetting";
            diff[2, 0] = "DeviceCommunicationSetting.FunctionVersionSetting";
            diff[2, 1] = "DeviceCommunicationSetting.FunctionVersionSetting";

            MessageDeviceCommunicationSetting responseMessage
                = new MessageDeviceCommunicationSetting();

            // 該当階層にあるプロパティをコピーする。
            new CopyValue().CopyTo(true, diff, input, responseMessage);

            // The check only guards the source side. Writing
            // responseMessage.SendSetting.SslProtocolType needs the target's SendSetting to be
            // non-null after the copy, otherwise it throws NullReferenceException. The cast keeps
            // the underlying numeric value, so a source value of 2 becomes whichever message enum
            // member has the value 2.
            if (input.SendSetting != null)
                responseMessage.SendSetting.SslProtocolType =
                    (MessageScan3_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;

            // Same conversion for the receive side, under the same condition that
            // responseMessage.ReceiveSetting is non-null once input.ReceiveSetting is.
            if (input.ReceiveSetting != null)
                responseMessage.ReceiveSetting.SslProtocolType =
                    (MessageScan3_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;

            return responseMessage;
        }
    }
}
