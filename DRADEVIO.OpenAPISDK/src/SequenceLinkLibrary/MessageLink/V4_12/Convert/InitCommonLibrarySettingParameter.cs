namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    using DRADEVIO.OpenAPISDK.CommonLibrary;
    using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.CommonLibrarySettingNS;

#if INSIDE
    public class InitCommonLibrarySettingParameter
#else
	internal class InitCommonLibrarySettingParameter
#endif
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        public static CommonLibrarySetting ToMessage(SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] copyPairs = new string[2, 2]
            {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" },
			};

			// I/F情報生成
			CommonLibrarySetting output = new CommonLibrarySetting();

			// コピー
			new CopyValue().CopyTo(true, copyPairs, input, output);

			return output;
		}

	}
}
