/*
 * Copies the log and data-check settings of a SequenceLinkLibrary CommonLibrarySetting into a new
 * MessageLink4_7 CommonLibrarySetting through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.CommonLibrarySettingNS;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// 共通機能設定変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// 要求変換
        /// </summary>
        /// <param name="input">要求（エージェント→アプリケーション）</param>
        /// <returns>MessageLink要求（アプリケーション→エージェント）</returns>
        public static ReqMsg.CommonLibrarySetting ToMessage(ReqSdk.CommonLibrarySetting input)
        {
            // Both types share the simple name CommonLibrarySetting, so the two columns are
            // identical and the output-name check in CopyTo passes either way.
            string[,] sTable = {
                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
            };
            ReqMsg.CommonLibrarySetting output = new ReqMsg.CommonLibrarySetting();
            new CopyValue().CopyTo(true, sTable, input, output);
            return output;
        }
    }
}
