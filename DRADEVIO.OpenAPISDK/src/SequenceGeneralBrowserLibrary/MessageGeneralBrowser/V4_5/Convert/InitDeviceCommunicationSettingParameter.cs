/*
 * Maps the SDK's DeviceCommunicationSetting onto the message library's class of the same name in
 * two steps. First, CopyValue.CopyTo assigns the send, receive and function-version settings from
 * a name-pair table. Then the SslProtocolType of the send and receive settings is set by hand from
 * the input.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {

        }

        public static MessageGeneralBrowser4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            var output = new MessageGeneralBrowser4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            // これでは代入されない項目を個別にコピー
            if (input.SendSetting != null)
            {
                // SslProtocolType
                output.SendSetting.SslProtocolType = (MessageGeneralBrowser4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // Each SslProtocolType is cast between two distinct enum types, which carries over the
            // underlying numeric value, not the name. This step relies on CopyTo having already
            // set output.ReceiveSetting whenever input.ReceiveSetting is non-null; otherwise the
            // assignment throws a NullReferenceException.
            if (input.ReceiveSetting != null)
            {
                // SslProtocolType
                output.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
