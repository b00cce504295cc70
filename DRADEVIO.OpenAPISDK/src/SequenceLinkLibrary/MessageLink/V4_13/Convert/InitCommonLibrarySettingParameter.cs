/*
 * Converts the SequenceLinkLibrary CommonLibrarySetting into the MessageLink4_13Library class of
 * the same short name by copying LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
	/// <summary>SequenceLギブラリの共通設定値を、MessageLink4_13Ｌ共通設定値に変換する。</summary>
    class InitCommonLibrarySettingParameter
	{
		public InitCommonLibrarySettingParameter()
		{
		}

        /// <summary>SequenceLギブラリの共通設定値を、MessageLink4_13Ｌ共通設定値に変換する。</summary>
        /// <param name="input">SequenceLギブラリの共通設定値</param>
        /// <returns>MessageLink4_13Ｌ共通設定値</returns>
        public static MessageLink4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            MessageLink4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting objRet = new MessageLink4_13Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

			//--------------------------------
			// Replaceチェック
			//--------------------------------
			string [,] table = new string[,] 
			{
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
						
			//--------------------------------
			// Copyチェック
			//--------------------------------
			Convert.CopyValue convert = new CopyValue();
			// Passing true reads column 1 from input and writes column 0 into objRet. Both columns
			// start with CommonLibrarySetting, which equals objRet's short class name, so CopyTo's
			// class-name check passes for each row.
			convert.CopyTo(true, table, input, objRet);

			//--------------------------------
			// 戻り値
			//--------------------------------
			return objRet;
		}
    }
}
