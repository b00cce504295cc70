/*
 * Turns a SequenceLink DeviceCommunicationSetting into a MessageLink4_10Library one.
 * CopyValue.CopyTo copies the send, receive and function-version settings by reflection.
 * Afterwards each SslProtocolType is set explicitly by casting the SDK enum value to the
 * MessageLink enum.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// MessageLinkへの型に変換する
        /// </summary>
        /// <param name="input"></param>
        public static DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //コピー先の情報配列
            string[,] table = new string[3, 2] 
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            //コピー先の作成
            DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //入力情報をコピーする
            new CopyValue().CopyTo(true, table, input, output);

            //個別項目を設定します
            if (input.SendSetting != null)
            {
                // The cast keeps the numeric value, so both enums must give each protocol the same
                // number. output.SendSetting must be non-null here, which relies on the copy above
                // having produced it.
                output.SendSetting.SslProtocolType = (MessageLink4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageLink4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
