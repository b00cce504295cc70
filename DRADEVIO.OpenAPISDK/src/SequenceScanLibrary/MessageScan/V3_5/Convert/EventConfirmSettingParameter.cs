/*
 * Converts the setting-confirmation exchange between MessageScan 3.5 message types and
 * SequenceScanLibrary types. ToReqSdkIF turns an incoming DevReqExtConfirmSetting into a
 * ReqConfirmSetting; ToResMessage turns a ResConfirmSetting into a DevResExtConfirmSetting. Both
 * follow the same three steps: build a table of paired property paths, create an empty output, and
 * call CopyValue.CopyTo with a direction flag. Only the tables and the flag differ between them.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API 設定内容確認実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // Seven rows with matching names on both sides. The request carries CategoryNode,
            // JobTicket and CustomValue in addition to the registration, device, session and user
            // rows.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration"},
            {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation"},
            {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
            {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
            {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
            {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},
            {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting output =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting();
            CopyValue copy = new CopyValue();
            // false because the input is the MessageScan3_5Library type.
            copy.CopyTo(false, COPY_TABLE, input, output);

            return output;
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // A single row, so Result is the only path this method names for the reply.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type. The left column still
            // names that type, here as the destination.
            copy.CopyTo(true, COPY_TABLE, input, output);


            return output;
        }
    }
}
