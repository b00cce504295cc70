/*
 * Converts the SDK's device-communication settings into the message library's
 * DeviceCommunicationSetting. The three member paths are passed to CopyValue.CopyTo first.
 * Afterwards, the SslProtocolType of the send and receive settings is assigned separately, each
 * only when its input setting is non-null. These explicit assignments must follow CopyTo, because
 * they write into the output sub-objects.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// 複合機通信環境初期設定
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; the conversion is static.
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        #endregion

        #region SDK変換
        /// <summary>
        /// Input and output share the type name DeviceCommunicationSetting; the IF and messageIF
        /// aliases select the SDK and message versions.
        /// </summary>
        public static messageIF.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSetting input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                { "DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            var output = new messageIF.DeviceCommunicationSetting();
            // This must run before the SslProtocolType assignments below, because they dereference
            // output.SendSetting and output.ReceiveSetting. Those sub-objects have to exist by
            // then, or the assignments throw NullReferenceException.
            new CopyValue().CopyTo(true, param, input, output);

            // SSL Protocol Typeコピー
            if (input.SendSetting != null)
            {
                // Casting between the two enum types converts by underlying number, not by member
                // name. For example, an SDK value of 1 becomes the message member whose value is
                // 1. A number with no matching member still casts, as an unnamed value.
                output.SendSetting.SslProtocolType = (MessageScanBrowser1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // SSL Protocol Typeコピー
            if (input.ReceiveSetting != null)
            {
                // Same numeric enum cast for the receive side, guarded separately so a null
                // SendSetting does not skip it.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }

        #endregion
    }
}
