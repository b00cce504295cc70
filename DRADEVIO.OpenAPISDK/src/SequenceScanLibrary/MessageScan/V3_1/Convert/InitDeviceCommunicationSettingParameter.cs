using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_1.Convert
{
    /// <summary>
    /// Converts the SDK's device communication settings into the message library's type of the same
    /// name.
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {}

        /// <summary>
        /// Convert Request parameter SdkIF = Class DeviceCommunicationSetting  to MessageScanLibrary.
        /// </summary>
        /// <param name="input">Request parameter SdkIF = Class DeviceCommunicationSetting</param>
        /// <returns>Request parameter MessageScanLibrary DeviceCommunicationSetting</returns>
        public static MessageScan3_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // MessageScanLibrary.DeviceCommunicationSetting member and SdkIF.DeviceCommunicationSetting member correspondence table.
            string[,] copyFields =
            {
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            // A new output instance is created. Its SendSetting and ReceiveSetting are filled only
            // through the copier.
            MessageScan3_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageScan3_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // The same copier pattern is used as elsewhere, with the SDK-to-message flag.
            CopyValue copier = new CopyValue();
            // The SslProtocolType assignments below dereference output.SendSetting and
            // output.ReceiveSetting. They rely on this copy having set them whenever the input
            // values are non-null; otherwise a NullReferenceException follows.
            copier.CopyTo(true, copyFields, input, output);

            // Be copied including the value of the element of SendSetting.
            if (input.SendSetting != null)
            {
                // Send protocol is copied.
                output.SendSetting.SslProtocolType = (MessageScan3_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // Be copied including the value of the element of ReceiveSetting.
            if (input.ReceiveSetting != null)
            {
                // Receipt protocol is copied.
                output.ReceiveSetting.SslProtocolType = (MessageScan3_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            
            // Each SslProtocolType assignment is guarded by its own input null check, so a null
            // SendSetting or ReceiveSetting skips only that assignment.
            return output;
        }
    }

}
