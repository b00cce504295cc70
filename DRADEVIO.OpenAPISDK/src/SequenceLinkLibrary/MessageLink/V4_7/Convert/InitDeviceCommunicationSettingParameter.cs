/*
 * Copies the send, receive and function-version settings from a SequenceLinkLibrary
 * DeviceCommunicationSetting into a new MessageLink4_7 one. It uses CopyValue.CopyTo for the
 * nested objects and then sets the SSL protocol enums by hand.
 */
using System;
using System.Collections.Generic;
using ReqMsg = DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DeviceCommunicationSettingNS;
using ReqSdk = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// 端末通信機能設定の変換クラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// 要求変換
        /// </summary>
        /// <param name="input">要求（エージェント→アプリケーション）</param>
        /// <returns>MessageLink要求（アプリケーション→エージェント）</returns>
        public static ReqMsg.DeviceCommunicationSetting ToMessage(ReqSdk.DeviceCommunicationSetting input)
        {
            string[,] sTable = {
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            ReqMsg.DeviceCommunicationSetting output = new ReqMsg.DeviceCommunicationSetting();
            // true reads the SDK setting along column 1 and writes the message setting along
            // column 0.
            new CopyValue().CopyTo(true, sTable, input, output);

            // AToB copies only public properties into a fresh object, which carries no enum value
            // across, so each protocol type is cast to the MessageLink4_7 enum and assigned here.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageLink4_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageLink4_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
