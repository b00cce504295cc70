/*
 * Converts a browser-library device communication setting into the MessageScan 4.10 type of the
 * same shape: three nested settings are copied by path through CopyValue, then each SSL protocol
 * type is set by an enum cast.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    class InitDeviceCommunicationSettingParameter
    {

        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Rows are from/to path pairs; both sides match because the two types mirror each
            // other.
            string[,] copyTable = new string[,] {
                    { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                    { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                    { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
                }; // from to
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, copyTable, input, output);

            if (input.SendSetting != null)
            {
                // Enum casts keep the numeric value, so both SslProtocolType enums must number
                // their members alike; this line also needs output.SendSetting to be non-null
                // after the copy.
                output.SendSetting.SslProtocolType = (MessageScan4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScan4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
