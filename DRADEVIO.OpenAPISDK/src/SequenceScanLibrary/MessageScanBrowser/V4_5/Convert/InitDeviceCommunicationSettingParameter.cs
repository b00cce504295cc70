/*
 * Converts the general-browser device communication setting into the message library's version.
 * CopyValue.CopyTo is given the send, receive and function-version sections, and then the SSL
 * protocol of each side is assigned explicitly.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter(){
        }

        public static DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input){

            string[,] copyList = { 
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, copyList, input, output);

            // This relies on output.SendSetting being non-null whenever input.SendSetting is. If
            // the copy left it null, the assignment below would throw a NullReferenceException.
            if (input.SendSetting != null)
            {
                // The enum cast converts by underlying numeric value, so a protocol maps correctly
                // only when both SslProtocolType enums give it the same number.
                output.SendSetting.SslProtocolType = (MessageScanBrowser4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Each section is checked on its own, so a null receive setting still leaves the
            // send-side protocol assigned above.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
