/*
 * Turns a SequenceLink CommonLibrarySetting into a new MessageLink4_10Library CommonLibrarySetting
 * by copying LogInfo and CheckDataInfo through CopyValue.CopyTo. Both types have the simple name
 * CommonLibrarySetting, so the same path fills both columns and true only selects column 1 as the
 * source.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// InitDeviceCommunicationSettingのパラメータをMessageLinkへの型に変換する
        /// </summary>
        /// <param name="input">ログデータ設定情報</param>
        /// <returns></returns>
        public static DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            //コピー先の情報配列
            string[,] table = new string[2, 2] 
            {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
            //コピー先の作成
            DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            //入力情報をコピーする
            new CopyValue().CopyTo(true, table, input, output);

            // A null input makes CopyTo throw ArgumentNullException; a null LogInfo or
            // CheckDataInfo leaves that output property at its default.
            return output;
        }
    }
}
