/*
 * Builds the message library's DeviceCommunicationSetting from the general-browser library's
 * version. The generic copy runs first, then each SslProtocolType is set again by an explicit enum
 * cast. Because of this order, the cast value replaces whatever the copy put there.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSetting Parameter convert class
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Response convert SDKIF to Message <br/> 
        /// </summary>
        /// <param name="input">Object DeviceInformation</param>
        /// <returns>MessageScanBrowser4_7Library.IF.DeviceCommunicationSetting.DeviceCommunicationSetting</returns> 
        public static MessageScanBrowser4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // SendSetting, ReceiveSetting and FunctionVersionSetting are copied as whole objects
            // here; the size 3 must match the rows.
            string[,] copySrcDestList = new string[3, 2]{
                    { "DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting" }
                    , { "DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting" }
                    , { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting" }
                };
            MessageScanBrowser4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageScanBrowser4_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Must run before the two blocks below, which write into the SendSetting and
            // ReceiveSetting objects on the output.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);

            // Only the input is null-checked; output.SendSetting is dereferenced, so it must be
            // non-null whenever the input's is.
            if (input.SendSetting != null)
            {
                // An explicit cast between enum types maps by underlying numeric value, not by
                // member name: an SDK member whose value is 2 becomes whichever message member has
                // value 2, so the two enums must keep matching values.
                output.SendSetting.SslProtocolType = (MessageScanBrowser4_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same value-based cast as for SendSetting, under the same rule that the output's
                // ReceiveSetting must exist.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
