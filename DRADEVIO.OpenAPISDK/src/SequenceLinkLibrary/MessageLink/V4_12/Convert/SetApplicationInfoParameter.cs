namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
	using DRADEVIO.OpenAPISDK.CommonLibrary;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppReqExtSetApplicationInfoNS;
	using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqParameter;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
	using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;

#if INSIDE
    public class SetApplicationInfoParameter
#else
	internal class SetApplicationInfoParameter
#endif
    {
        private SetApplicationInfoParameter()
        {
        }

		public static AppReqExtSetApplicationInfo ToReqMessage(ReqSetApplicationInfo input)
		{
            // AppReqExtSetApplicationInfo用のコピーパターンを作成する
            string[,] copyPairs = new string[5, 2]
            {
                { "AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration" },
                { "AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User" },
                { "AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest" },
                { "AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName" },
                { "AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm" }
            };
			// 受け渡し用の画面情報生成
			AppReqExtSetApplicationInfo output = new AppReqExtSetApplicationInfo();
			// コピー処理を実行する
			new CopyValue().CopyTo(true, copyPairs, input, output);

			output.FileStream = input.FileStream;

			return output;
		}
	}
}
