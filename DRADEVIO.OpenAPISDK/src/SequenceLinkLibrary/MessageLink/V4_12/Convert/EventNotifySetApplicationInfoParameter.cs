namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    using System;
	using DRADEVIO.OpenAPISDK.CommonLibrary;
	using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifySetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifySetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqParameter;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;

#if INSIDE
    public class EventNotifySetApplicationInfoParameter
#else
	internal class EventNotifySetApplicationInfoParameter
#endif
    {
        public EventNotifySetApplicationInfoParameter()
        {
        }

        public static ReqNotifySetApplicationInfo ToReqSdkIF(DevReqExtNotifySetApplicationInfo input)
        {
            string[,] copyPairs = new string[6, 2]
            {
                { "DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration" },
                { "DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation" },
				{ "DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User" },
				{ "DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest" },
				{ "DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName" },
				{ "DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm" },
			};

			// I/F情報生成
			ReqNotifySetApplicationInfo output = new ReqNotifySetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(false, copyPairs, input, output);

			// FileStream
			if (input.FileStream != null)
			{
				output.FileStream = input.FileStream;
			}

			return output;
		}


		public static DevResExtNotifySetApplicationInfo ToResMessage(ResNotifySetApplicationInfo input)
        {
            string[,] copyPairs = new string[1, 2]
            {
                { "DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result" },
			};

			// 画面情報生成
			DevResExtNotifySetApplicationInfo output = new DevResExtNotifySetApplicationInfo();

			// コピー
			new CopyValue().CopyTo(true, copyPairs, input, output);

			return output;
		}
	}
}
