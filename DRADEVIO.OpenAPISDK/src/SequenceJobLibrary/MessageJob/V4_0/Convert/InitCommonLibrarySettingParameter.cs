/*
 * Converts the SDK layer's CommonLibrarySetting into the message layer's class of the same name.
 * It copies LogInfo and CheckDataInfo through CopyValue.CopyTo, driven by a table whose rows pair
 * identically written property paths.
 */
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Convert;
using SdkIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using MessageIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Convert
{
    /// <summary>
    /// メッセージ層の通信方式の通信設定情報パラメータクラスです。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private InitCommonLibrarySettingParameter()
        {
        }

        /// <summary>
        /// SDK機能層の通信設定情報IFパラメータを取得結果の通信設定情報IFパラメータに変換する。
        /// </summary>
        /// <param name="input">
        /// SDK機能層の入力パラメータ
        /// </param>
        /// <returns>
        /// メッセージ層に通知するパラメータ
        /// </returns>
        public static MessageIF.CommonLibrarySetting ToMessage(SdkIF.CommonLibrarySetting input)
        {
            #region プロパティマッピング定義

            // マッピング表定義
            string[,] c_property_mapping = new string[,]{
                {"CommonLibrarySetting.LogInfo"            , "CommonLibrarySetting.LogInfo"     },
                {"CommonLibrarySetting.CheckDataInfo"      , "CommonLibrarySetting.CheckDataInfo"},
            };

            #endregion

            // 返却値の作成
            MessageIF.CommonLibrarySetting output = new MessageIF.CommonLibrarySetting();

            // 値をコピー
            new SDKConvert.CopyValue().CopyTo(true, c_property_mapping, input, output);

            // Both columns read the same because the two types share a name; the left one still
            // addresses the message-layer output. True is passed, as for every SDK-to-message copy
            // here, and setting properties without a row are not carried over.
            return output;
        }
    }
}
