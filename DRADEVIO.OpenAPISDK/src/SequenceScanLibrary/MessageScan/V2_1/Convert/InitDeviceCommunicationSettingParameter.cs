/*
 * Converts a device communication setting from the browser SDK shape into the 2.1 message shape.
 * The constructor builds a three-row table pairing the send, receive and function-version paths,
 * each with identical text on both sides. ToMessage gives that table to CopyValue to fill a new
 * output object. It then copies the SSL protocol type of each non-null input side across by
 * casting between the two enum types.
 */
using System.Collections.Generic;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] m_ParameterTable;

        public InitDeviceCommunicationSettingParameter()
        {
            string[,] parameterTable =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            this.m_ParameterTable = parameterTable;
        }

        public DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Copy the mapped paths first; the SSL protocol types are then written on top of the
            // copied send and receive settings.
            new CopyValue().CopyTo(true, this.m_ParameterTable, input, output);

            // The input setting is only read when present, so a missing send or receive side
            // leaves that part of the output as CopyValue left it.
            if (input.SendSetting != null)
            {
                // An enum cast maps by underlying number, not by name: a value of 2 becomes the
                // output member with value 2, so both enums must keep matching numbers.
                output.SendSetting.SslProtocolType = (MessageScan2_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScan2_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
