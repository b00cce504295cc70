/*
 * Maps the SDK's CommonLibrarySetting onto the message library's class of the same name, copying
 * its log info and check-data info through CopyValue.CopyTo. The signature needs fully qualified
 * type names because both imported namespaces declare a CommonLibrarySetting.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {

        }

        /// <summary>
        /// Since both types share a name, each table row reads the same on both sides.
        /// </summary>
        public static MessageGeneralBrowser4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };

            var output = new MessageGeneralBrowser4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        }
    }
}
