/*
 * Copies library settings from the browser-sequence library's CommonLibrarySetting into the
 * message library's CommonLibrarySetting, two classes with the same simple name in different
 * namespaces. ToMessage creates the message-side object and has CopyValue.CopyTo fill it from a
 * two-row table. It passes true because the input is the column-1 type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.LogInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.CheckDataInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// Both rows, LogInfo and CheckDataInfo, use the same path on each side because the simple
        /// type names match.
        /// </summary>
        private string[,] m_ParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            //設定情報パラメータ配列の初期化
            string[,] m_ParameterTable = { { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                           { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" } };


            // Stores the local array that shares this field's name; without it the field stays
            // null.
            this.m_ParameterTable = m_ParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// SDKSequenceLibrary → MessageLibrary
        /// </summary>
        /// <param name="input">OpenAPISDKLibrary系ライブラリの設定値</param>
        /// <returns>MessageLibrary系ライブラリの設定値</returns>
        public CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //メッセージ用成果物作成
            CommonLibrarySetting result = new CommonLibrarySetting();

            CopyValue cpValue = new CopyValue();

            //主要な数値の格納
            cpValue.CopyTo(true, m_ParameterTable, input, result);

            //戻す
            return result;
        }
    }
}
