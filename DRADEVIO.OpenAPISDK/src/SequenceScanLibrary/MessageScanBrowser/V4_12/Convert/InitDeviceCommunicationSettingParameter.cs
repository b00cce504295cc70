/*
 * Converts the SequenceGeneralBrowserLibrary DeviceCommunicationSetting into the
 * MessageScanBrowser4_12Library type of the same name. CopyValue.CopyTo first copies the three
 * listed settings. SslProtocolType is then assigned by hand on the send and receive settings, so
 * this step must run after the copy that populates result.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns use the same type name because the source and target types share it;
            // only their namespaces differ.
            string[,] settingList = {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting result = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, settingList, input, result);

            // 他の通信設定にはSslProtocolTypeという通信方式に応じたSSLプロトコルバージョンを扱うパラメタが存在する。
            // ParametersのNullチェックで処理を分けないために、代入時には各送受信設定の存在チェックは必要である。
            if (input.SendSetting != null)
            {
                // This needs result.SendSetting to be non-null after CopyTo whenever
                // input.SendSetting is; otherwise it throws. The explicit cast converts to the
                // message-library SslProtocolType.
                result.SendSetting.SslProtocolType = (MessageScanBrowser4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same handling for the receive side, with the same requirement that
                // result.ReceiveSetting exists after the copy.
                result.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
    }
}
