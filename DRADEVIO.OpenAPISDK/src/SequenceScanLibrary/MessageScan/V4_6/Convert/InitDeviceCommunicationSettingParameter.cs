/*
 * Converts the SDK's device-communication settings into the 4.6 message library's type.
 * CopyValue.CopyTo first copies the send, receive and function-version settings by name. The SSL
 * protocol enum on each side is then set again by an explicit cast. The two steps must run in this
 * order, because the cast writes into the send and receive objects the copy has just filled.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DeviceCommunicationSettingNS;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Throws NullReferenceException if input is null, since input.SendSetting is read after
        /// the copy.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] propertyMap = {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            // Reached only when the input has send settings. It relies on the copy having filled
            // output.SendSetting; if that stays null, the assignment below throws.
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums are different types. A cast between them keeps the
                // numeric value, so an input member with value 2 becomes whichever output member
                // has value 2, and the two enums must keep matching values.
                output.SendSetting.SslProtocolType = (MessageScan4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same cast for the receive side. It also depends on the copy having filled
                // output.ReceiveSetting.
                output.ReceiveSetting.SslProtocolType = (MessageScan4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
