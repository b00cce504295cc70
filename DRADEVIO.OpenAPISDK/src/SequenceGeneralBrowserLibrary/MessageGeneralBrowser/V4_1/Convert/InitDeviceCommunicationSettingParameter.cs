/*
 * Builds the message library's DeviceCommunicationSetting from the SDK's one. CopyValue.CopyTo
 * fills the send, receive and function-version settings from the table. After that, the
 * SslProtocolType of the send and receive settings is assigned explicitly from the input.
 */
using receiver = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using sender = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class InitDeviceCommunicationSettingParameter 
    {
        public InitDeviceCommunicationSettingParameter()
        { }

        public static sender.DeviceCommunicationSetting ToMessage(receiver.DeviceCommunicationSetting input)
        {
            string[,] match = {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, 
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }, 
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" } 
            };

            sender.DeviceCommunicationSetting result = new sender.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, match, input, result);

            // This check avoids reading a missing input SendSetting. However, result.SendSetting
            // is dereferenced without a check, so it must already be non-null after CopyTo
            // whenever the input's SendSetting is non-null.
            if (input.SendSetting != null)
            {
                // The cast between the two SslProtocolType enums converts by underlying numeric
                // value, not by member name, so both enums must keep matching values.
                result.SendSetting.SslProtocolType = (MessageGeneralBrowser4_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                result.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
    }
}
