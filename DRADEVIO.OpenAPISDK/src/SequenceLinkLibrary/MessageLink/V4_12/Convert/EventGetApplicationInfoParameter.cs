namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    using System;
	using DRADEVIO.OpenAPISDK.CommonLibrary;
	using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtGetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtGetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqParameter;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;

#if INSIDE
    public class EventGetApplicationInfoParameter
#else
	internal class EventGetApplicationInfoParameter
#endif
    {
        public EventGetApplicationInfoParameter()
        {
        }

        public static ReqGetApplicationInfo ToReqSdkIF(DevReqExtGetApplicationInfo input)
        {
            string[,] copyPairs = new string[3, 2]
            {
                { "DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration" },
                { "DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation" },
				{ "DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User" },
			};

			// I/F情報生成
			ReqGetApplicationInfo output = new ReqGetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(false, copyPairs, input, output);
			
			return output;
		}


		public static DevResExtGetApplicationInfo ToResMessage(ResGetApplicationInfo input)
        {
            string[,] copyPairs = new string[3, 2]
            {
                { "DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result" },
                { "DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName" },
				{ "DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm" },
			};

			// 画面情報生成
			DevResExtGetApplicationInfo output = new DevResExtGetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(true, copyPairs, input, output);

			// FileStream
			if (input.FileStream != null)
			{
				output.FileStream = input.FileStream;
			}

			return output;
		}
	}
}
