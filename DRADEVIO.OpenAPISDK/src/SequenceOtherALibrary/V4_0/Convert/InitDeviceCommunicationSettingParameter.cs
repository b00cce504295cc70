/*
 * Turns the SDK-side DeviceCommunicationSetting into its version 4.0 message-layer counterpart.
 * CopyValue copies the send, function-version and device-login settings by matching paths. The SSL
 * protocol type is then set by an explicit enum cast.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.DeviceCommunicationSettingNS;

/// <summary>
/// SequenceOtherALibrary.Convert 名前空間の定義
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        private string[,] ParameterTable = null;

        public InitDeviceCommunicationSettingParameter()
        {
            ParameterTable = new string[,] { 
                    { "DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting" },
                    { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting" },
                    { "DeviceCommunicationSetting.DeviceLoginSetting","DeviceCommunicationSetting.DeviceLoginSetting" }
            };
        }

        /// <summary>
        /// ToMessage method
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting ret = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, ParameterTable, input, ret);
            // Skipped when there is no send setting; otherwise it relies on CopyTo having created
            // ret.SendSetting.
            if (input.SendSetting != null)
            {
                // An enum-to-enum cast carries the underlying numeric value, not the member name,
                // so the two SslProtocolType enums must keep the same values with the same
                // meanings.
                ret.SendSetting.SslProtocolType = (MessageOtherA4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return (ret);
        }

    }
}
