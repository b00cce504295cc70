/*
 * Builds the v4_10 message form of a device communication setting from the SDK form. A name-pair
 * table drives CopyValue.CopyTo for the send, receive and function-version settings. Afterwards
 * each SSL protocol type is set again by an explicit cast, only for the send or receive setting
 * the input actually has.
 */
using DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF;
using DeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.DeviceCommunicationSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    /// <summary>
    /// Converts DeviceCommunicationSetting from sdk interface to v4_10 message interface.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        private InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// Convert sdk interface DeviceCommunicationSetting to MessageJob4_10Library message interface
        /// </summary>
        /// <returns>Message interface</returns>
        public static DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Do serialize comparison part
            string[,] copyProperty = new string[3, 2]{
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting" }
            };
            DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue copyValue = new CopyValue();
            // The first table column names output paths and the second names input paths. The SSL
            // casts below must come after this call because they write into the output settings it
            // fills.
            copyValue.CopyTo(true, copyProperty, input, output);
            // A null input setting skips its cast; a non-null one needs the matching output
            // setting to be non-null too.
            if(input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageJob4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if(input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageJob4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
