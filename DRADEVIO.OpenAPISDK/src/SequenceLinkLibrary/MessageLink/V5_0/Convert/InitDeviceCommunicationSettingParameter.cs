/*
 * Builds the message library's DeviceCommunicationSetting from the sequence one, copying the send,
 * receive and function-version settings through CopyValue with bTo true. The SSL protocol type of
 * the send and receive settings is then written again by a direct cast between the two libraries'
 * enum types. The cast carries the underlying numeric value across.
 */
using System;
using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary> 初期化メソッド用</summary>
    internal class InitDeviceCommunicationSettingParameter
    {

        /// <summary>メッセージのインスタンスを作成します。</summary>
        /// <param name="input">変換元インスタンスの情報</param>
        /// <returns>変換先のインスタンス</returns>
        public static MESSAGE.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SEQUENCE.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] table ={
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            MESSAGE.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MESSAGE.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            // This step relies on the table copy having created output.SendSetting whenever
            // input.SendSetting is non-null, and likewise for ReceiveSetting below.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = (MessageLink5_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageLink5_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
