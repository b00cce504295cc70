/*
 * Converts the SequenceGeneralBrowserLibrary CommonLibrarySetting into the
 * MessageScanBrowser1_1Library type of the same name. The two using aliases tell the identical
 * class names apart. The static method copies LogInfo and CheckDataInfo through CopyValue.CopyTo
 * into a new message-side instance.
 */
using System;
using System.Collections.Generic;
using MessageCommonLibrarySetting = DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting;
using SdkCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// コモンライブラリ設定変換クラス
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コモンライブラリ設定コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // 未使用
        }

        /// <summary>
        /// コモンライブラリ設定要求メッセージ変換メソッド
        /// </summary>
        /// <param name="input">コモンライブラリ設定要求</param>
        /// <returns>変換したコモンライブラリ設定要求</returns>
        public static MessageCommonLibrarySetting ToMessage(SdkCommonLibrarySetting input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
                             };

            // Both table columns read CommonLibrarySetting, so the strings alone do not show which
            // side is which. The argument order, SDK input then message output, and the true flag
            // match the other SDK-to-message conversions.
            MessageCommonLibrarySetting output = new MessageCommonLibrarySetting();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
   }
}
