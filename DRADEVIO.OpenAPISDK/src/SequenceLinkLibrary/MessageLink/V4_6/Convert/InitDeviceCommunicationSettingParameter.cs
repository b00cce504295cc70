/*
 * Maps the SDK DeviceCommunicationSetting onto the MessageLink4_6Library type of the same name. It
 * copies the send, receive and function-version settings through the path table, then sets each
 * side's SslProtocolType explicitly.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {

        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, 
{"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }, 
{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" } 
};

            DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            cp.CopyTo(true, copyVal, input, output);
            // This runs after CopyTo and dereferences output.SendSetting, so it relies on CopyTo
            // having filled that object whenever input.SendSetting is non-null. The cast converts
            // between the two SslProtocolType enums by numeric value, so their members must keep
            // matching underlying numbers.
            if(input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageLink4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // This is the same numeric conversion for the receive side. A null input
            // ReceiveSetting skips it and leaves the output's ReceiveSetting as CopyTo left it.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageLink4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
