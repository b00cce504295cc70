/*
 * Converts the SDK layer's notify-get-log-file request into the message layer's
 * AppReqExtNotifyGetLogFile by copying ApplicationRegistration through CopyValue.CopyTo; there is
 * no reply conversion here.
 */
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Convert;
using SdkReqIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqNotifyGetLogFileNS;
using MessageReqIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.AppReqExtNotifyGetLogFileNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Convert
{
    /// <summary>
    /// Only a private constructor exists, so ToReqMessage is reached statically.
    /// </summary>
    internal class NotifyGetLogFileParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private NotifyGetLogFileParameter()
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
        public static MessageReqIF.AppReqExtNotifyGetLogFile ToReqMessage(SdkReqIF.ReqNotifyGetLogFile input)
        {
            #region プロパティマッピング定義

            // マッピング表定義
            string[,] c_property_mapping = new string[,]{
                {"AppReqExtNotifyGetLogFile.ApplicationRegistration"      , "ReqNotifyGetLogFile.ApplicationRegistration"   },
            };

            #endregion

            // 返却値の作成
            MessageReqIF.AppReqExtNotifyGetLogFile output = new MessageReqIF.AppReqExtNotifyGetLogFile();

            // 値をコピー
            new SDKConvert.CopyValue().CopyTo(true, c_property_mapping, input, output);

            // The table has a single row, so ApplicationRegistration is the only value the output
            // receives from the input; true is passed as for the other SDK-to-message copies.
            return output;
        }
    }
}
