/*
 * Converts the SDK-side DeviceCommunicationSetting into the message library's same-named type in
 * two steps. First, CopyValue.CopyTo handles SendSetting, ReceiveSetting and
 * FunctionVersionSetting. Then SslProtocolType is written by hand onto the send and receive
 * settings, so that step writes into whatever SendSetting and ReceiveSetting objects the output
 * holds once the copy has run.
 */
using System;
using System.Collections.Generic;
using System.Security.Authentication;

using MESS_SCAN_CMD = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DeviceCommunicationSettingNS;
using MESS_SCAN_IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// 注意）DeviceCommunicationSettingのCopyValueは、共通処理のコピー項目が完全である場合にのみ利用してください。
    /// 項目が足りない場合はこの変換の方で実装します。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// SequenceScanLibraryで受け取った情報をScanMessageLibrary用に
        /// 変換する
        /// </summary>
        /// <param name="input">変換元情報</param>
        /// <returns>変換後情報</returns>
        public static MESS_SCAN_CMD.DeviceCommunicationSetting ToMessage(MESS_SCAN_IF.DeviceCommunicationSetting input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }
                , { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }
                , { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            // マッピング
            MESS_SCAN_CMD.DeviceCommunicationSetting output = new MESS_SCAN_CMD.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, arValueMap, input, output);

            // 漏れ分を変換する
            if (input.SendSetting != null)
            {
                // The explicit cast carries the numeric value, not the member name, into the
                // message-side SslProtocolType enum, so the two types' values must line up. A
                // value with no named member still passes through unchanged.
                output.SendSetting.SslProtocolType = (MessageScan4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // Checked separately from SendSetting, so a null ReceiveSetting skips only this
            // assignment. The output's ReceiveSetting must be non-null whenever the input's is, or
            // the next line throws NullReferenceException.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScan4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
