using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     InitCommonLibrarySettingParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessageLink連携クラス
    // note:      [変換クラス(InitCommonLibrarySetting.cs)]
    // change:    [2013/08/08]新規作成
    // remarks:   なし
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-0.2
        // method:    InitCommonLibrarySettingParameter
        // purpose:   変換クラスのコンストラクタ
        // jp:        変換クラスのコンストラクタ
        // return:    なし
        // note:      なし
        // change:    [2013/08/08]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter() { }

        #endregion

        #region メソッド

        // *****************************************************************
        // id:        SDK-0.3
        // method:    ToMessage
        // purpose:   sdk - >message変換処理
        // jp:        sdk - >message変換処理
        // return:    ローカルログ出力情報
        // note:      なし
        // change:    [2013/08/08]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// sdk - >message変換処理
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換結果</returns>
        public static MessageLink4_11Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(CommonLibrarySetting input)
        {
            // Both columns use the same short class name, CommonLibrarySetting. The SDK and
            // message types are told apart only by namespace, which the name check in CopyTo
            // ignores.
            string[,] table = new string[,]{
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
            };
            // The fully qualified name is needed because both namespaces declare a type called
            // CommonLibrarySetting.
            MessageLink4_11Library.IF.CommonLibrarySettingNS.CommonLibrarySetting result = new MessageLink4_11Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            //Copy values
            new CopyValue().CopyTo(true, table, input, result);

            // Properties absent from the input, or null there, keep the values the new message
            // object was constructed with.
            return result;
        }
        #endregion

    }
}
