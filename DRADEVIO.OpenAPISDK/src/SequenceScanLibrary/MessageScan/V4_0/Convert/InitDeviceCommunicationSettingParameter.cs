/*
 * Converts device-communication settings from the general browser library's type into the scan
 * message library's type of the same name. CopyValue.CopyTo first copies SendSetting,
 * ReceiveSetting and FunctionVersionSetting. After that, the method sets SslProtocolType on each
 * copied send and receive setting by explicitly casting between the two libraries' enums. This
 * order matters: the casts run after CopyTo, so their values are the final ones in the result.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DeviceCommunicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    /// <summary>
    /// 装置初期化のパラメーター解析クラスです。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        #region public メソッド

        /// <summary>
        /// 装置通信設定情報を変換します。
        /// </summary>
        /// <param name="input">変換前オブジェクト</param>
        /// <returns>変換後オブジェクト</returns>
        public static MessageScan4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The three rows use identical names on both sides because both types are called
            // DeviceCommunicationSetting. The full namespaces are written in the method signature
            // for that reason.
            string[,] map = { {"DeviceCommunicationSetting.SendSetting",
                                "DeviceCommunicationSetting.SendSetting"},
                               {"DeviceCommunicationSetting.ReceiveSetting",
                                "DeviceCommunicationSetting.ReceiveSetting"},
                               {"DeviceCommunicationSetting.FunctionVersionSetting",
                                "DeviceCommunicationSetting.FunctionVersionSetting"}};
            MessageScan4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting result = new MessageScan4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // This call must come before the two assignments below, because they write into the
            // SendSetting and ReceiveSetting objects that exist on result after the copy.
            new CopyValue().CopyTo(true, map, input, result);
            // A null SendSetting on the input skips the override. The line inside relies on
            // result.SendSetting being set by CopyTo whenever the input's SendSetting is set.
            if (input.SendSetting != null)
            {
                // The C# enum cast converts by underlying numeric value, not by member name. For
                // example, a source member whose value is 2 becomes the target member whose value
                // is 2, so both enums must keep their values aligned.
                result.SendSetting.SslProtocolType = (MessageScan4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // This applies the same null guard and the same reliance on CopyTo for the receive
            // side.
            if (input.ReceiveSetting != null)
            {
                // The cast converts by numeric value, exactly as on the send side. The explicit
                // value overrides whatever the copy left in this field.
                result.ReceiveSetting.SslProtocolType = (MessageScan4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return result;
        }

        #endregion
    }
}
