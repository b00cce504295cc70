/*
 * Converts the SDK CommonLibrarySetting into the MessageOtherA3_5Library type of the same name
 * through CopyValue, copying LogInfo and CheckDataInfo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert
{
	internal class InitCommonLibrarySettingParameter
	{
		private readonly string[,] ParameterTable;

		public InitCommonLibrarySettingParameter()
		{
			// Both columns hold the same paths because the two types share a short name, so
			// CopyTo's output-name check passes in either direction.
			ParameterTable = new string[2, 2];
			ParameterTable[0, 0] = "CommonLibrarySetting.LogInfo";						ParameterTable[0, 1] = "CommonLibrarySetting.LogInfo";
			ParameterTable[1, 0] = "CommonLibrarySetting.CheckDataInfo";				ParameterTable[1, 1] = "CommonLibrarySetting.CheckDataInfo";   // CheckData入力チェック機能
		}

		public MessageOtherA3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			MessageOtherA3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting result = new MessageOtherA3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			CopyValue copyvalue = new CopyValue();
			copyvalue.CopyTo(true, ParameterTable, input, result);
			return result;
		}
	}
}
