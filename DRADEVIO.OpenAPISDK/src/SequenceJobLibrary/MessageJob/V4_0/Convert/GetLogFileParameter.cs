/*
 * Converts the get-log-file request from the SDK layer's ReqGetLogFile into the message layer's
 * AppReqExtGetLogFile, and the message layer's reply back into the SDK's ResGetLogFile. Each
 * static method creates an empty result object and lets CopyValue.CopyTo fill it from a table of
 * property-path pairs. A property added to either type is carried over only if a table row names
 * it.
 */
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Convert;
using SdkReqIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqGetLogFileNS;
using SdkResIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResGetLogFileNS;
using MessageReqIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.AppReqExtGetLogFileNS;
using MessageResIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.AppResExtGetLogFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Convert
{
    /// <summary>
    /// Has only a private constructor, so the class is used purely through its two static methods.
    /// </summary>
    internal class GetLogFileParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private GetLogFileParameter()
        {
        }

        /// <summary>
        /// SDK機能層の要求パラメータをメッセージ層の要求パラメータに変換する。
        /// </summary>
        /// <param name="input">
        /// SDK機能層の入力パラメータ
        /// </param>
        /// <returns>
        /// メッセージ層に通知するパラメータ
        /// </returns>
        public static MessageReqIF.AppReqExtGetLogFile ToReqMessage(SdkReqIF.ReqGetLogFile input)
        {
            #region プロパティマッピング定義

            // マッピング表定義
            string[,] c_property_mapping = new string[,]{
                {"AppReqExtGetLogFile.ApplicationRegistration"      , "ReqGetLogFile.ApplicationRegistration"   },
                {"AppReqExtGetLogFile.OutputFilePath"               , "ReqGetLogFile.OutputFilePath"            },
            };

            #endregion

            // 返却値の作成
            MessageReqIF.AppReqExtGetLogFile output = new MessageReqIF.AppReqExtGetLogFile();

            // 値をコピー
            new SDKConvert.CopyValue().CopyTo(true, c_property_mapping, input, output);

            // In each row the left column names the message-layer property and the right the SDK
            // one; here data goes right to left and CopyTo receives true. The paths are plain
            // strings the compiler does not check, so renaming a property means editing its row
            // too.
            return output;
        }

        /// <summary>
        /// メッセージ層の受信処理応答パラメータを取得結果の応答パラメータに変換する。
        /// </summary>
        /// <param name="input">
        /// メッセージ層の入力パラメータ
        /// </param>
        /// <returns>
        /// プロトコル層に通知するパラメータ
        /// </returns>
        public static SdkResIF.ResGetLogFile ToResSdkIF(MessageResIF.AppResExtGetLogFile input)
        {
            #region プロパティマッピング定義

            // マッピング表定義
            string[,] c_property_mapping = new string[,]{
                {"AppResExtGetLogFile.Result"                       , "ResGetLogFile.Result"                    },
				{"AppResExtGetLogFile.FileName"                     , "ResGetLogFile.FileName"                  },
				{"AppResExtGetLogFile.theSignedForm"                , "ResGetLogFile.theSignedForm"             },
				{"AppResExtGetLogFile.OutputFilePath"               , "ResGetLogFile.OutputFilePath"            },
            };

            #endregion

            // 返却値の作成
            SdkResIF.ResGetLogFile output = new SdkResIF.ResGetLogFile();

            // 値をコピー
            new SDKConvert.CopyValue().CopyTo(false, c_property_mapping, input, output);

            // Same column order as the request table, but data now goes left to right and CopyTo
            // receives false. That flag follows the direction in every converter shown.
            return output;
        }
    }
}
