/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * First, CopyValue.CopyTo copies the send, receive and function-version settings. Then
 * SslProtocolType is set directly on the send and receive settings. This second step runs after
 * the copy and writes into the sub-objects the copy left on the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Convert parameter DeviceCommunicationSetting to Message.DeviceCommunicationSetting
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting</param>
        /// <returns>Message.DeviceCommunicationSetting</returns>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Three pairs. The first column's DeviceCommunicationSetting refers to the
            // message-library type, which is the one the unqualified name resolves to through the
            // using directive.
            string[,] cs =
            {  
              {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
              {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
              {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            // Must come before the two SslProtocolType assignments below, which read
            // output.SendSetting and output.ReceiveSetting after this call.
            new CopyValue().CopyTo(true, cs, input, output);

            // Skips the send-side enum when the input has no SendSetting; the receive side below
            // is checked the same way on its own.
            if (input.SendSetting != null)
            {
                // An explicit cast to the message library's SslProtocolType converts by underlying
                // numeric value. A source value of 2 therefore becomes whichever target member has
                // the value 2, so the two enums must keep matching numbers.
                output.SendSetting.SslProtocolType = (MessageGeneralBrowser4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }

    }
}
