/*
 * Converts the general-browser DeviceCommunicationSetting into the scan-browser message library's
 * type of the same name. CopyValue copies the three setting members with the check flag on. After
 * that, the SSL protocol of the send and receive settings is written again by an explicit enum
 * cast.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// DeviceCommunicationSetting構造体
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// To変換メソッド
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting</param>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] copyColumn = {
                {
                    "DeviceCommunicationSetting.SendSetting",
                    "DeviceCommunicationSetting.SendSetting"
                },
                {
                    "DeviceCommunicationSetting.ReceiveSetting",
                    "DeviceCommunicationSetting.ReceiveSetting"
                },
                {
                    "DeviceCommunicationSetting.FunctionVersionSetting",
                    "DeviceCommunicationSetting.FunctionVersionSetting"
                }
            };
            DeviceCommunicationSetting result = new DeviceCommunicationSetting();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            // The input-side null check guards the read of SslProtocolType. The write assumes that
            // the copy above filled result.SendSetting whenever input.SendSetting is set; if it
            // did not, the assignment throws NullReferenceException.
            if (input.SendSetting != null)
            {
                // The cast converts by underlying numeric value, so the two SslProtocolType enums
                // must use the same number for each protocol. A value whose number has no member
                // in the target enum is still stored as that number.
                result.SendSetting.SslProtocolType = (MessageScanBrowser4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                result.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }
    }
}
