/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue.CopyTo first carries the send, receive and function-version settings across. The
 * method then overwrites SslProtocolType on the send and receive settings with a value converted
 * by Convert.EnumOperator.ToEnum and cast to KCI.SslProtocolTypeEnum.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static KMG.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(KSC.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}
                        , {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"}
                        , {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                        };
            KMG.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting wkdata = new KMG.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, copy, input, wkdata);

            /// Enumの特殊ケース
            if (input.SendSetting != null)
            {
                // This runs after CopyTo, so it is the last write to the field. wkdata.SendSetting
                // must be non-null at this point, or the assignment throws.
                wkdata.SendSetting.SslProtocolType = (KCI.SslProtocolTypeEnum)Convert.EnumOperator.ToEnum(input.SendSetting.SslProtocolType);
            }

            /// Enumの特殊ケース
            if (input.ReceiveSetting != null)
            {
                // This does the same for the receive side. A null input already throws
                // NullReferenceException at input.SendSetting above, unless CopyTo fails first.
                wkdata.ReceiveSetting.SslProtocolType = (KCI.SslProtocolTypeEnum)Convert.EnumOperator.ToEnum(input.ReceiveSetting.SslProtocolType);
            }
            return wkdata;
        }
    }
}
