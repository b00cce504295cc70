/*
 * Converts the general browser library's DeviceCommunicationSetting into the V4.5 message
 * library's type of the same simple name. CopyValue.CopyTo handles the three listed settings by
 * name, after which SslProtocolType is set by explicit casts on the send and receive settings. The
 * cast steps must run after CopyTo, because they write into output.SendSetting and
 * output.ReceiveSetting.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// SDK(I/F)のParameter引数格納クラス →　SDKのMessageParameter新規生成
        /// </summary>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns share the type name, so direction comes only from the generic arguments
            // and the true flag.
            string[,] relations = new string[,] {  
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            // A new target per call; its SendSetting and ReceiveSetting are read after the copy.
            DeviceCommunicationSetting output =
                new MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.
                                     DeviceCommunicationSetting,
                                      MessageScan4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting>(
                                            true, relations, input, output);
            //個別
            if (input.SendSetting != null)
            {
                // input must not be null, since input.SendSetting is read here. This line also
                // requires output.SendSetting to be non-null after CopyTo whenever
                // input.SendSetting is non-null. If both SslProtocolType types are enums, the cast
                // maps by underlying number, not by name; for example, a source value of 2 becomes
                // the target member whose value is 2.
                output.SendSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Handled independently of SendSetting, so either setting may be null without
            // affecting the other.
            if (input.ReceiveSetting != null)
            {
                // Same numeric cast as for SendSetting, and the same need for
                // output.ReceiveSetting to be set by CopyTo.
                output.ReceiveSetting.SslProtocolType = (MessageScan4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }

    }
}
