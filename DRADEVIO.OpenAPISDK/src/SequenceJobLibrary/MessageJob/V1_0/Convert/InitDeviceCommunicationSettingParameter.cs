/*
 * Converts a SequenceJob DeviceCommunicationSetting into the MessageJob 1.0 one. CopyValue.CopyTo
 * first copies the send, receive and function-version settings by path. The SSL protocol type of
 * the send and receive settings is then set by an explicit enum cast.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private InitDeviceCommunicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The row order only fixes the order of copying; each row names the same member on
            // both types.
            string[,] copyMap =
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting result
                = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            (new CopyValue()).CopyTo(true, copyMap, input, result);

            // The guard skips the cast when the input has no SendSetting, since reading its
            // SslProtocolType would throw; the write goes into result.SendSetting as the copy
            // above left it.
            if ( input.SendSetting != null )
            {
                // The two SslProtocolType enums are distinct types, so the cast carries the
                // underlying number across; a member only keeps its meaning while both enums give
                // it the same value.
                result.SendSetting.SslProtocolType = (MessageJob1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if ( input.ReceiveSetting != null )
            {
                // Same rule as the send side: the numeric value is carried over, not the member
                // name.
                result.ReceiveSetting.SslProtocolType = (MessageJob1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
    }
}
