/*
 * Copies the SDK's device communication settings into the MessageScanBrowser 4.8
 * DeviceCommunicationSetting. CopyValue.CopyTo handles the three listed setting groups. The
 * SslProtocolType of the send and receive settings is then assigned by hand, each only when the
 * matching input group is non-null.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] ary =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // This call must come before the SslProtocolType assignments below, since they write
            // into the SendSetting and ReceiveSetting objects of output.
            new CopyValue().CopyTo(true, ary, input, output);

            // コピー情報にはないため個別でコピー
            if (input.SendSetting != null)
            {
                // The cast between the two SslProtocolType enums maps by underlying numeric value,
                // not by member name. This line also requires output.SendSetting to be non-null at
                // this point; otherwise it throws NullReferenceException.
                output.SendSetting.SslProtocolType = (MessageScanBrowser4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // コピー情報にはないため個別でコピー
            if (input.ReceiveSetting != null)
            {
                // Same numeric enum cast for the receive side. It has the same requirement that
                // output.ReceiveSetting is set by this point.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
