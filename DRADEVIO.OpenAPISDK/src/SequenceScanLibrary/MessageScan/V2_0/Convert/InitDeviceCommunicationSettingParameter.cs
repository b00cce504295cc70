/*
 * Copies device-communication settings from the browser-sequence library's
 * DeviceCommunicationSetting into the message library's class of the same simple name. ToMessage
 * first runs CopyValue.CopyTo over a three-row table. It then sets each SslProtocolType itself by
 * casting between the two libraries' distinct enum types. It does this only for a send or receive
 * setting that is present in the input.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] m_ParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            //設定情報パラメータ配列の初期化
            string[,] m_ParameterTable = { { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                           { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                           { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                                         };
            

            this.m_ParameterTable = m_ParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// SDKSequenceLibrary → MessageLibrary
        /// </summary>
        /// <param name="input">OpenAPISDKLibrary系ライブラリの設定値</param>
        /// <returns>MessageLibrary系ライブラリの設定値</returns>
        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //メッセージ用成果物作成
            DeviceCommunicationSetting result = new DeviceCommunicationSetting();

            CopyValue cpValue = new CopyValue();

            //主要な数値の格納
            cpValue.CopyTo(true, m_ParameterTable, input, result);

            // When the input has a send setting, the next line writes into result.SendSetting,
            // which this method does not create itself. That write relies on CopyTo having filled
            // it.
            if (input.SendSetting != null)
            {
                // C# has no implicit conversion between different enum types. The explicit cast
                // keeps the underlying number, so an input value numbered 2 becomes the message
                // enum member numbered 2, whatever its name.
                result.SendSetting.SslProtocolType = (MessageScan2_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Applies the same numeric cast to the receive side, guarded by the null check
                // above.
                result.ReceiveSetting.SslProtocolType = (MessageScan2_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            //戻す
            return result;
        }
    }
}
