/*
 * Converts the SequenceGeneralBrowserLibrary DeviceCommunicationSetting into its
 * MessageScanBrowser1_1Library counterpart. The table-driven CopyValue.CopyTo call handles
 * SendSetting, ReceiveSetting and FunctionVersionSetting first. Afterwards the method sets
 * SslProtocolType on the send and receive settings itself, with an explicit cast between the two
 * libraries' enum types, so those two steps must stay after the copy.
 */
using System;
using System.Collections.Generic;
using MessageDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using SdkDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// 通信設定変換クラス
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// 通信設定コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // 未使用
        }

        /// <summary>
        /// 通信設定要求メッセージ変換メソッド
        /// </summary>
        /// <param name="input">通信設定要求</param>
        /// <returns>変換した通信設定要求</returns>
        public static MessageDeviceCommunicationSetting ToMessage(SdkDeviceCommunicationSetting input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                             };

            // The input must not be null, because its members are dereferenced below after the
            // copy.
            MessageDeviceCommunicationSetting output = new MessageDeviceCommunicationSetting();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            // Skipped when the input has no send setting. Otherwise output.SendSetting must
            // already be non-null here. The cast carries the underlying number across, so the two
            // SslProtocolType definitions must agree value for value.
            if (input.SendSetting != null)
            {
                //固有設定配置(送信設定)
                output.SendSetting.SslProtocolType = (MessageScanBrowser1_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // The receive setting is handled the same way: nothing happens when it is null, and a
            // non-null one needs output.ReceiveSetting to be present after the copy.
            if (input.ReceiveSetting != null)
            {
                //固有設定配置(受信設定)
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser1_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            //戻り値
            return output;
        }
    }
}
