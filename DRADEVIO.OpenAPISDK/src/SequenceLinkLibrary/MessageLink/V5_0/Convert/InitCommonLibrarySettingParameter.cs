/*
 * Builds the message library's CommonLibrarySetting from the sequence library's class of the same
 * simple name. Both columns of each row are identical, so the object passed as output decides
 * which library is written. bTo true reads column 1 from input, and CopyValue builds the nested
 * log and check settings through its counterpart-type lookup.
 */
using System;

using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary> 初期化メソッド用</summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>メッセージのインスタンスを作成します。</summary>
        /// <param name="input">変換元インスタンスの情報</param>
        /// <returns>変換先のインスタンス</returns>
        public static MESSAGE.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SEQUENCE.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            string[,] table ={
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };

            MESSAGE.CommonLibrarySettingNS.CommonLibrarySetting output = new MESSAGE.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }
}
