/*
 * Converts DeviceCommunicationSetting from the sequence library to the message library.
 * CopyValue.CopyTo fills the send, receive and function-version settings. After that, the
 * SslProtocolType of the send and receive settings is set by explicit casts between the two enum
 * types.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public static SDKIF.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            string[,] convertTable = new string[,]
            {
               { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
               { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
               { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            var result = new SDKIF.DeviceCommunicationSetting();

            new CopyValue().CopyTo(true, convertTable, input, result);

            // Each cast is guarded by a null check on the input side only. The result's
            // SendSetting or ReceiveSetting must already be non-null after the copy, and input
            // itself must not be null because it is dereferenced here.
            if (input.SendSetting != null)
            {
                // A cast from one enum to another keeps the underlying number, so the two
                // SslProtocolType types must agree value for value.
                result.SendSetting.SslProtocolType = (MessageScanBrowser3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                result.ReceiveSetting.SslProtocolType = (MessageScanBrowser3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
    }
}
