/*
 * Converts the general-browser DeviceCommunicationSetting into the V4_1 message library's type of
 * the same name. CopyValue first carries over the send, receive and function-version settings. The
 * SSL protocol enum is then set by hand on each side, converting between the two libraries' enum
 * types.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SocketLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class InitDeviceCommunicationSettingParameter
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// To the message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>DeviceCommunicationSetting.</returns>
        public static DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            var output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                }, input, output);
            // Runs after CopyTo and writes into output.SendSetting, so it relies on that call
            // having filled output.SendSetting whenever input.SendSetting is non-null. The
            // explicit enum cast maps by underlying numeric value, not by member name. The receive
            // branch below follows the same rule.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (SocketLibrary.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (SocketLibrary.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
