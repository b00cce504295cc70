/*
 * Converts a SequenceLinkLibrary DeviceCommunicationSetting into its MessageLink4_5Library
 * counterpart. CopyTo with true deep-copies SendSetting, ReceiveSetting and FunctionVersionSetting
 * from column 1 of input into column 0 of a new output. Each SslProtocolType is then set by
 * casting the enum from one library's type to the other's.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// DeviceCommunicationSettingパラメータ(Sequence版)をMessage版へ変換する
        /// </summary>
        /// <param name="input">Sequence版</param>
        /// <returns>変換後のパラメータ(Message版)</returns>
        public static MessageLink4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DeviceCommunicationSetting.SendSetting",
                    "DeviceCommunicationSetting.SendSetting"
                },
                {   "DeviceCommunicationSetting.ReceiveSetting",
                    "DeviceCommunicationSetting.ReceiveSetting"
                },
                {   "DeviceCommunicationSetting.FunctionVersionSetting",
                    "DeviceCommunicationSetting.FunctionVersionSetting"
                }
            };

            MessageLink4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output =
                new MessageLink4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            // The cast converts by the underlying numeric value, so matching members of the two
            // enums must share the same numbers. It writes into output.SendSetting, which relies
            // on the copy above having built that object from this non-null input.SendSetting.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageLink4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same numeric enum cast for ReceiveSetting. It relies on output.ReceiveSetting
                // having been created by the copy from this non-null source.
                output.ReceiveSetting.SslProtocolType = (MessageLink4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
