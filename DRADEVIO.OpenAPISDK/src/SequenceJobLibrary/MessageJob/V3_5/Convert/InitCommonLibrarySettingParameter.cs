/*
 * Converts the SDK-side common library setting into the message-library type of the same name. It
 * creates a new message object and hands it, the input and a two-row exclusion table to
 * CopyValue.CopyTo, then returns the new object.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /// <summary>
    /// クラス名：初期化(共有)の設定パラメータ
    /// クラス概要：初期化(共有)の設定パラメータを作成するクラス
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        private InitCommonLibrarySettingParameter()
        {
        }

        // メッセージの作成
        public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // コピー対象外の構造体配列を記述する
            string[,] copyExclusionArray = new string[,]
            {
                {                                    
                    "CommonLibrarySetting.LogInfo",
                    "CommonLibrarySetting.LogInfo"
                },
                {                                    
                    "CommonLibrarySetting.CheckDataInfo",
                    "CommonLibrarySetting.CheckDataInfo"
                }
            };
            // Both columns of each exclusion row are identical here because the input and output
            // classes share the name CommonLibrarySetting, so one path string fits both sides.
            CommonLibrarySetting msg = new CommonLibrarySetting();
            (new CopyValue()).CopyTo(true, copyExclusionArray, input, msg);

            return msg;
        }

    }
}
