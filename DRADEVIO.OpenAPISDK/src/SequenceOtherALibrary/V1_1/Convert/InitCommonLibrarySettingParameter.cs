/*
 * Converts the SDK-side CommonLibrarySetting into the message library's CommonLibrarySetting by
 * copying LogInfo and CheckDataInfo through CopyValue.
 */
#region Using

using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert
{
    /// <summary>
    /// InitCommonLibrarySetting変換パラメータ
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// InitCommonLibrarySetting変換テーブル
        /// </summary>
        private string[,] ParameterTable;

        public InitCommonLibrarySettingParameter()
        {
            // Both columns are identical because both types have the simple name
            // CommonLibrarySetting, so each row passes the type-name check in CopyTo.
            this.ParameterTable = new string[,] {
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
           };
        }

        /// <summary>
        /// メッセージに変換する
        /// </summary>
        /// <param name="input">20型のInitCommonLibrarySettingパラメータ</param>
        /// <returns>21型のInitCommonLibrarySettingパラメータ</returns>
        public MessageOtherA1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageOtherA1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copyValue = new CopyValue();

            // bTo true reads column 1 from the SDK input and writes column 0 into the new message
            // object, and CopyValue.AToB converts the nested values.
            copyValue.CopyTo(true, this.ParameterTable, input, output);

            return output;
        }
    }
}
