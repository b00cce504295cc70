/*
 * Converts the common-library settings from the general browser library's CommonLibrarySetting
 * into the scan message library's CommonLibrarySetting. Both namespaces are imported and both
 * define a type with this name, so the bare name would be ambiguous. The method therefore spells
 * out each type with its namespace. CopyValue.CopyTo does the copying, guided by a two-row map.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.CommonLibrarySettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// 共通部品初期化のパラメーター解析クラスです。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        #region public メソッド

        /// <summary>
        /// 共通部品設定情報を変換します。
        /// </summary>
        /// <param name="input">変換前オブジェクト</param>
        /// <returns>変換後オブジェクト</returns>
        public static MessageScan4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns hold identical names, LogInfo and CheckDataInfo under
            // CommonLibrarySetting, because the two types share their name. Only the argument
            // order of CopyTo tells source from target here.
            string[,] map = { {"CommonLibrarySetting.LogInfo",
                                "CommonLibrarySetting.LogInfo"},
                               {"CommonLibrarySetting.CheckDataInfo",
                                "CommonLibrarySetting.CheckDataInfo"}};
            // The full namespace is written out because the two imported namespaces both define
            // CommonLibrarySetting.
            MessageScan4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting result = new MessageScan4_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // True is passed, as in the other methods here that produce a message-library object.
            new CopyValue().CopyTo(true, map, input, result);
            // The result is a new message-library object. Nothing beyond the copy is changed on
            // it.
            return result;
        }

        #endregion
    }
}
