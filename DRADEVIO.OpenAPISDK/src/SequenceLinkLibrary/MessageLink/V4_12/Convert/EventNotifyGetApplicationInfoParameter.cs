namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    using System;
	using DRADEVIO.OpenAPISDK.CommonLibrary;
	using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifyGetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifyGetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqParameter;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;

#if INSIDE
    public class EventNotifyGetApplicationInfoParameter
#else
	internal class EventNotifyGetApplicationInfoParameter
#endif
    {
        public EventNotifyGetApplicationInfoParameter()
        {
        }

        public static ReqNotifyGetApplicationInfo ToReqSdkIF(DevReqExtNotifyGetApplicationInfo input)
        {
            string[,] copyPairs = new string[7, 2]
            {
                { "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration" },
                { "DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation" },
				{ "DevReqExtNotifyGetApplicationInfo.Session", "ReqNotifyGetApplicationInfo.Session" },
				{ "DevReqExtNotifyGetApplicationInfo.User", "ReqNotifyGetApplicationInfo.User" },
				{ "DevReqExtNotifyGetApplicationInfo.GetStateInfo", "ReqNotifyGetApplicationInfo.GetStateInfo" },
				{ "DevReqExtNotifyGetApplicationInfo.FileName", "ReqNotifyGetApplicationInfo.FileName" },
				{ "DevReqExtNotifyGetApplicationInfo.theSignedForm", "ReqNotifyGetApplicationInfo.theSignedForm" },
			};

			// I/F情報生成
			ReqNotifyGetApplicationInfo output = new ReqNotifyGetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(false, copyPairs, input, output);

			// FileStream
			if (input.FileStream != null)
			{
				output.FileStream = input.FileStream;
			}

			return output;
		}

		public static DevResExtNotifyGetApplicationInfo ToResMessage(ResNotifyGetApplicationInfo input)
        {
            string[,] copyPairs = new string[3, 2]
            {
                { "DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result" },
                { "DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo" },
				{ "DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User" },
			};

			// 画面情報生成
			DevResExtNotifyGetApplicationInfo output = new DevResExtNotifyGetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(true, copyPairs, input, output);

			return output;
		}
	}
}
