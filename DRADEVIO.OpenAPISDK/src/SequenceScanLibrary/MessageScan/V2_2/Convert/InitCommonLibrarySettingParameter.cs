/*
 * Converts the SDK's CommonLibrarySetting into the message library's type of the same name. The
 * constructor builds a two-column member-path table once. ToMessage passes that table, the SDK
 * input and a freshly created target to a new CopyValue's CopyTo, so each call returns a new
 * object.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// メッセージ通信共通ライブラリ各種設定の定義データ変換空間
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.CommonLibrarySettingNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.InFuncMsgLib;

    /// <summary>
    /// メッセージ通信共通ライブラリ初期化値の構造体パラメータクラス
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// パラメータリスト
        /// </summary>
        private string[,] m_ParameterTable;

        /// <summary>
        /// 各定義データ変換パラメータクラスのコンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            // Column 0 holds the processing-side path and column 1 the SDK path, and both match
            // because both types are named CommonLibrarySetting.
            string[,] tmp =
            {
                // 処理系のメッセージ - SDKのメッセージ
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
            m_ParameterTable = tmp;
        }

        /// <summary>
        /// SDKの定義からメッセージ通信共通ライブラリ初期化値への変換
        /// </summary>
        /// 
        /// <param name="input">SDK定義のメッセージ通信共通ライブラリ初期化値</param>
        /// 
        /// <returns>処理系定義のメッセージ通信共通ライブラリ初期化値</returns>
        public CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            CommonLibrarySetting res = new CommonLibrarySetting();
            // The flag true is used wherever the source is an SDK type and the target a
            // processing-side type, as in the ToResMessage methods of V2_2Convert.cs.
            new CopyValue().CopyTo(true, m_ParameterTable, input, res);
            return res;
        }

    }
}
