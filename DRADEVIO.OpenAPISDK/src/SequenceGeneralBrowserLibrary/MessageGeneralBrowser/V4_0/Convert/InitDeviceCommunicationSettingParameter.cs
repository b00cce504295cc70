/*
 * Copies the SDK's device communication setting into the 4.0 message type, first through the path
 * table and then by setting each SSL protocol type explicitly, which converts between the two
 * libraries' enum types.
 */
using System;
using System.Collections.Generic;

using IF_4_0 =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using SequenceLibrary =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static IF_4_0.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceLibrary.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] copyParameterTodata = { {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                                              {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                                              {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                                            };
            IF_4_0.DeviceCommunicationSettingNS.DeviceCommunicationSetting data = new IF_4_0.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, copyParameterTodata, input, data);

            // Skipped when the input has no send setting, so a null SendSetting needs no SSL
            // value.
            if (input.SendSetting != null)
            {
                // The cast maps by numeric value, not by member name, so both SslProtocolType
                // enums must keep the same number for each protocol; it runs after CopyTo so this
                // value is the one left on data.
                data.SendSetting.SslProtocolType = (MessageGeneralBrowser4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                data.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return data;
        }
    }
}
