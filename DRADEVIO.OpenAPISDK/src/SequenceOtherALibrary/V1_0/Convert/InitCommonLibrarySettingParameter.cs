/*
 * Builds a message-library CommonLibrarySetting from the sequence-layer class of the same name by
 * copying its LogInfo and CheckDataInfo members through CopyValue.CopyTo. Only the
 * sequence-to-message direction exists. The constructor fills the table that ToMessage reads.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert
{
    /// <summary>
    /// CommonLibrarySettingとCommonLibrarySetting間のパラメーターコピー用クラス。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>パラメーター対応テーブル。</summary>
        private string[,] ParameterTable;

        /// <summary>初期化。</summary>
        public InitCommonLibrarySettingParameter()
        {
            // Both columns hold the same paths, because the two classes share the name
            // CommonLibrarySetting and differ only by namespace.
            this.ParameterTable = new string[,]{
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"}
                ,{"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
        }

        /// <summary>シーケンスのI/Fからパラメーターのコピーを行う。</summary>
        /// <param name="input">シーケンスのI/Fパラメーター。</param>
        /// <returns>パラメーターをコピーしたメッセージのI/Fパラメーター。</returns>
        public DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output
                = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Passes true, the flag used by every sequence-to-message conversion in these files; a
            // new output object is created on each call.
            new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.CopyValue().CopyTo(true, this.ParameterTable, input, output);
            return output;
        }

    }
}
