/*
 * Converts the general browser library's DeviceCommunicationSetting into the 4.10 message
 * library's type of the same name. It first passes a name-pair table for SendSetting,
 * ReceiveSetting and FunctionVersionSetting to CopyValue.CopyTo. Afterwards it sets the
 * SslProtocolType of each non-null send and receive setting explicitly by enum cast.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.DeviceCommunicationSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class InitDeviceCommunicationSettingParameter
	{
		public InitDeviceCommunicationSettingParameter()
		{
		}

		public static MessageScanBrowser4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
		{
			// The type names in both columns are the same because source and target classes share
			// the name DeviceCommunicationSetting.
			string[,] array = new string[,] { { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }, { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }, { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" } };
			MessageScanBrowser4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting deviceCommunicationSetting = new MessageScanBrowser4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
			(new CopyValue()).CopyTo(true, array, input, deviceCommunicationSetting);
			// This runs after the copy, so the cast value replaces whatever the copy left in
			// SslProtocolType. The assignment reads deviceCommunicationSetting.SendSetting, so
			// that object must exist on the target whenever input.SendSetting is non-null.
			if (input.SendSetting != null)
			{
				// An enum cast keeps the underlying number, not the member name: a source value of
				// 2 becomes target value 2. The two SslProtocolType enums must therefore agree
				// numerically.
				deviceCommunicationSetting.SendSetting.SslProtocolType = (MessageScanBrowser4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
			}
			// This is the same step for the receive side, with the same requirement that the
			// target's ReceiveSetting exist when the input's does.
			if (input.ReceiveSetting != null)
			{
				deviceCommunicationSetting.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
			}
			return deviceCommunicationSetting;
		}
	}
}
