/*
 * Turns the SDK-side device communication setting into the version 1.1 message-side setting.
 * ParameterTable feeds a table-driven copy done by CopyValue. After that copy, ToMessage sets the
 * SSL protocol type of the send setting by itself with an enum cast.
 */
using i_Unit = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS;
using o_Unit = DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert
{
	class InitDeviceCommunicationSettingParameter
	{
		/// <summary>
		/// Each row pairs an input-side path with an output-side path, and here the two columns
		/// hold identical paths. CopyValue.CopyTo reads the rows in ToMessage.
		/// </summary>
		string[,] ParameterTable;

		public InitDeviceCommunicationSettingParameter()
		{
			ParameterTable = new string[,]
				{
					{ "DeviceCommunicationSetting.SendSetting"                     , "DeviceCommunicationSetting.SendSetting"                     },
					{ "DeviceCommunicationSetting.FunctionVersionSetting"          , "DeviceCommunicationSetting.FunctionVersionSetting"          },
					{ "DeviceCommunicationSetting.DeviceLoginSetting"              , "DeviceCommunicationSetting.DeviceLoginSetting"              },
				};
		}

		public o_Unit.DeviceCommunicationSetting ToMessage(i_Unit.DeviceCommunicationSetting input)
		{
			o_Unit.DeviceCommunicationSetting output = new o_Unit.DeviceCommunicationSetting();

			// リフレクションによるデータ移送
			new CopyValue().CopyTo(true, ParameterTable, input, output);

			// Without a send setting on the input there is no protocol type to carry, so the cast
			// is skipped and output.SendSetting is left as the copy produced it.
			if (input.SendSetting != null)
			{
				// SendSetting.SslProtocolType
				output.SendSetting.SslProtocolType = (MessageOtherA1_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
			}

			return output;
		}
	}
}
