/*
 * Converts a SequenceLinkLibrary CommonLibrarySetting into the MessageLink4_5Library type of the
 * same simple name, using CopyValue. Both columns start with "CommonLibrarySetting", so output's
 * type name matches and both rows apply. Passing true reads column 1 from input and deep-copies
 * LogInfo and CheckDataInfo. A null input makes CopyTo throw ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// CommonLibrarySettingパラメータ(Sequence版)をMessage版へ変換する
        /// </summary>
        /// <param name="input">Sequence版</param>
        /// <returns>変換後のパラメータ(Message版)</returns>
        public static MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "CommonLibrarySetting.LogInfo",
                    "CommonLibrarySetting.LogInfo"
                },
                {   "CommonLibrarySetting.CheckDataInfo",
                    "CommonLibrarySetting.CheckDataInfo"
                }
            };

            // CommonLibrarySettingNS has no registered pair, so only the library segment changes
            // when nested objects are created.
            MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output =
                new MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();


            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }
}
