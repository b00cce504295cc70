/*
 * Converts the SDK's CommonLibrarySetting into the message library's CommonLibrarySetting.
 * ToMessage passes two path pairs and a new output to CopyValue.CopyTo with true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// 各種ライブラリのイベント出力先設定
    /// </summary>
    class InitCommonLibrarySettingParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; ToMessage is static.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// Both columns use the same type name because the two models share the name
        /// CommonLibrarySetting; the namespace aliases IF and messageIF tell them apart.
        /// </summary>
        public static messageIF.CommonLibrarySetting ToMessage(IF.CommonLibrarySetting input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                { "CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"},
            };

            var output = new messageIF.CommonLibrarySetting();
            // True: the message-side setting is the output.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }

        #endregion
    }
}
