/*
 * Converts the general browser library's CommonLibrarySetting into the 4.10 message library's type
 * of the same name. It passes a two-row table, the input and a new target to CopyValue.CopyTo with
 * flag true.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_10Library.IF.CommonLibrarySettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
	class InitCommonLibrarySettingParameter
	{
		public InitCommonLibrarySettingParameter()
		{
		}

		public static MessageScanBrowser4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			// Both columns carry the same type and member names, since source and target share the
			// class name CommonLibrarySetting; only LogInfo and CheckDataInfo are mapped.
			string[,] array = new string[,] { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" }, { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } };
			MessageScanBrowser4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting = new MessageScanBrowser4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			(new CopyValue()).CopyTo(true, array, input, commonLibrarySetting);
			return commonLibrarySetting;
		}
	}
}
