/*
 * Builds the message-library device communication setting from the SDK-side one in two passes.
 * First, CopyValue.CopyTo fills a new object using a three-row exclusion table. Then the SSL
 * protocol type of the send and receive settings is written across by an explicit enum cast, each
 * guarded by a null check on the input side.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /// <summary>
    /// クラス名：初期化(通信)の設定パラメータ
    /// クラス概要：初期化(通信)の設定パラメータを作成するクラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        private InitDeviceCommunicationSettingParameter()
        {
        }

        // メッセージの作成
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // コピー対象外の構造体配列を記述する
            string[,] copyExclusionArray = new string[,]
            {
                {                                    
                    "DeviceCommunicationSetting.SendSetting",
                    "DeviceCommunicationSetting.SendSetting"
                },
                {                                    
                    "DeviceCommunicationSetting.ReceiveSetting",
                    "DeviceCommunicationSetting.ReceiveSetting"
                },
                {                                    
                    "DeviceCommunicationSetting.FunctionVersionSetting",
                    "DeviceCommunicationSetting.FunctionVersionSetting"
                }
            };
            DeviceCommunicationSetting msg = new DeviceCommunicationSetting();
            (new CopyValue()).CopyTo(true, copyExclusionArray, input, msg);

            // SslProtocolType の取得
            if (null != input.SendSetting)
            {
                // The cast keeps the numeric value, not the member name, so the SDK and
                // message-library SslProtocolType enums must keep matching values; for example, an
                // input member with value 2 becomes whichever target member has value 2.
                msg.SendSetting.SslProtocolType = (MessageJob3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // A null input ReceiveSetting skips this step and leaves msg.ReceiveSetting as the
            // constructor and CopyTo left it.
            if (null != input.ReceiveSetting)
            {
                msg.ReceiveSetting.SslProtocolType = (MessageJob3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return msg;
        }
    }
}
