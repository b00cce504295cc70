/*
 * Converts the SequenceGeneralBrowserLibrary CommonLibrarySetting into the MessageScan 3.5 type of
 * the same name, using a two-row table and one CopyValue.CopyTo call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// CommonLibrarySettingパラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both types are called CommonLibrarySetting, so each row has identical strings on
            // both sides. Only LogInfo and CheckDataInfo are named.
            string[,] COPY_TABLE = new string[,] {
            {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
            {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            return output;
        }
    }
}
