/*
 * Builds the 4.12 message library's DeviceCommunicationSetting from the SDK one. A path table
 * drives a generic copy of the send, receive and function version settings, and then both SSL
 * protocol types are set by explicit enum casts.
 */
using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// The device communication setting of the 4.12 message library (as the other versions' converters make it).
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a source path with a destination path for CopyTo; here both sides use
            // the same names.
            string[,] copyTable = new string[,] {
                    { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                    { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                    { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, copyTable, input, output);
            if (input.SendSetting != null)
            {
                // The cast goes by underlying number, so both SslProtocolType enums must share
                // values. output.SendSetting is dereferenced here, which relies on the copy above
                // having filled it.
                output.SendSetting.SslProtocolType = (SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
