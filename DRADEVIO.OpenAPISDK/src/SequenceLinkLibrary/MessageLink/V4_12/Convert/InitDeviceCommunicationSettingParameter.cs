namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DeviceCommunicationSettingNS;

#if INSIDE
    public class InitDeviceCommunicationSettingParameter
#else
    internal class InitDeviceCommunicationSettingParameter
#endif
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DeviceCommunicationSetting ToMessage(SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] copyPairs = new string[3, 2]
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
				{ "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
			};

			// I/F情報生成
			DeviceCommunicationSetting output = new DeviceCommunicationSetting();

			// コピー
			new CopyValue().CopyTo(true, copyPairs, input, output);

			// SendSettingにSslProtocolTypeを追加
			if (input.SendSetting != null)
			{
				output.SendSetting.SslProtocolType = (MessageLink4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
			}

			// ReceiveSettingにSslProtocolTypeを追加
			if (input.ReceiveSetting != null)
			{
				output.ReceiveSetting.SslProtocolType = (MessageLink4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
			}
			
			return output;
		}
	}
}
