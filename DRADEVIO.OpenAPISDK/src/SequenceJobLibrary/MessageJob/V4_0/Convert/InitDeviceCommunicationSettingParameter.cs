/*
 * Turns the SDK layer's device communication settings into the message layer's by copying the
 * send, receive and function-version settings through CopyValue.CopyTo. It then sets each
 * SslProtocolType by hand from the input. That step runs after the table copy, so its value is the
 * one left in the result.
 */
using SDKConvert = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Convert;
using SdkIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using MessageIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Convert
{
    /// <summary>
    /// メッセージ層の通信方式の接続先情報パラメータクラスです。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private InitDeviceCommunicationSettingParameter()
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
        public static MessageIF.DeviceCommunicationSetting ToMessage(SdkIF.DeviceCommunicationSetting input)
        {
            #region プロパティマッピング定義

            // プロパティマッピング
            string[,] c_property_mapping = new string[,]{
                {"DeviceCommunicationSetting.SendSetting"                   , "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting"                , "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting"        , "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            #endregion

            // 返却値の作成
            MessageIF.DeviceCommunicationSetting output = new MessageIF.DeviceCommunicationSetting();

            // 値をコピー
            new SDKConvert.CopyValue().CopyTo(true, c_property_mapping, input, output);


            // SDK機能層のSSLプロトコル種別をメッセージ層の設定に上書きする
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums are separate types, so the value is cast; an
                // enum-to-enum cast keeps the underlying number, so both enums must give each
                // protocol the same value. output.SendSetting must already exist here, which
                // relies on the table above mapping SendSetting.
                output.SendSetting.SslProtocolType = (MessageJob4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // A null ReceiveSetting in the input skips this step and leaves whatever the copy
            // produced; the same holds for SendSetting above.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageJob4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            // 応答パラメータを返す
            return output;
        }
    }
}
