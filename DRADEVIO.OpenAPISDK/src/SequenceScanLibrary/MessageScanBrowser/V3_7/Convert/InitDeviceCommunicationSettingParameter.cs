/*
 * Builds the V3_7 message library's DeviceCommunicationSetting from the general-browser library's
 * one. CopyValue.CopyTo first takes the send, receive and function-version members by name. The
 * send and receive SslProtocolType values are then set again by explicit enum casts, which run
 * after the copy so that they write last.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public static DeviceCommunicationSetting ToMessage(
            SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            // パラメータの変換
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // The input must not be null, because the lines below read input.SendSetting and
            // input.ReceiveSetting directly.
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            // When the source side is non-null, output.SendSetting must already be non-null at
            // this point, or the assignment throws NullReferenceException.
            if(input.SendSetting != null)
            {
                // The enum is cast by its numeric value, so both SslProtocolType enums must keep
                // the same underlying numbers.
                output.SendSetting.SslProtocolType = (SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same numeric-value rule applies to the receive side.
                output.ReceiveSetting.SslProtocolType = (SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        } // ToMessage
    }
}
