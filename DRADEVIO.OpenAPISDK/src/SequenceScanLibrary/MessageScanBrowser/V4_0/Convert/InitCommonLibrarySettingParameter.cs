/*
 * Converts the general-browser library's CommonLibrarySetting into the same-named type of the
 * scan-browser message library. It copies LogInfo and CheckDataInfo through a new CopyValue with
 * the check flag on.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// CommonLibrarySetting構造体
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// To変換メソッド
        /// </summary>
        /// <param name="input">CommonLibrarySetting</param>
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read the same because the two types share the simple name
            // CommonLibrarySetting and differ only by namespace. The parameter's fully qualified
            // type is what tells them apart.
            string[,] copyColumn = {
                {
                    "CommonLibrarySetting.LogInfo",
                    "CommonLibrarySetting.LogInfo"
                },
                {
                    "CommonLibrarySetting.CheckDataInfo",
                    "CommonLibrarySetting.CheckDataInfo"
                }
            };
            CommonLibrarySetting result = new CommonLibrarySetting();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
