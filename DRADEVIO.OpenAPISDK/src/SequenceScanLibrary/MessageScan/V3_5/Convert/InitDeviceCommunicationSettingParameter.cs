/*
 * Converts the SequenceGeneralBrowserLibrary DeviceCommunicationSetting into the MessageScan 3.5
 * type of the same name. After the table-driven CopyValue.CopyTo call, SslProtocolType is assigned
 * explicitly for both SendSetting and ReceiveSetting. Those two assignments must come after
 * CopyTo, because they write into output sub-objects that CopyTo is expected to have set.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// DeviceCommunicationSettingパラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Three rows with identical strings on both sides, since the two types share their
            // name.
            string[,] COPY_TABLE = new string[,] {
            {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
            {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
            {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);

            // The null check guards only the input side. The assignment below still dereferences
            // output.SendSetting, so it needs CopyTo to have set that object whenever
            // input.SendSetting is non-null.
            if (input.SendSetting != null)
            {
                // The explicit cast keeps the numeric value, not the member name. For example, a
                // source value of 2 becomes destination value 2, so both SslProtocolType
                // definitions must agree value by value. This replaces whatever CopyTo left in the
                // field.
                output.SendSetting.SslProtocolType = (MessageScan3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same as for SendSetting: this replaces the copied value with a numeric cast and
                // relies on output.ReceiveSetting already existing.
                output.ReceiveSetting.SslProtocolType = (MessageScan3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
