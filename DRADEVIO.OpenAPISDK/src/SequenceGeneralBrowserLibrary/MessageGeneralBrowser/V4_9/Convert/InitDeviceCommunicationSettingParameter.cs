/*
 * Maps the SDK's DeviceCommunicationSetting to the version 4.9 message type of the same name. A
 * new CopyValue first copies the send, receive and function-version settings from a name table.
 * The SslProtocolType of each present send or receive setting is then set explicitly with an enum
 * cast.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }
        public static MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns use the same text because the two types share the name
            // DeviceCommunicationSetting.
            string[,] matrix = {
								{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
								{"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
			                   };

            MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, matrix, input, output);

            // This step runs after CopyTo and assumes that call has already created
            // output.SendSetting whenever input.SendSetting is non-null.
            if (null != input.SendSetting)
            {
                // An enum-to-enum cast converts by underlying integer value, so a member valued 2
                // in the SDK enum becomes whichever member is valued 2 in the message enum.
                output.SendSetting.SslProtocolType = (MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (null != input.ReceiveSetting)
            {
                // The same conversion is applied to the receive side, and it is skipped when
                // input.ReceiveSetting is null.
                output.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
