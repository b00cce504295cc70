/*
 * Converts the application-configuration exchange between MessageScan 3.5 message types and
 * SequenceScanLibrary types. ToReqSdkIF maps a DevReqExtGetApplicationConfiguration into a
 * ReqGetApplicationConfiguration, and ToResMessage maps a ResGetApplicationConfiguration into a
 * DevResExtGetApplicationConfiguration. Each call builds its own table of paired property paths,
 * creates an empty output and passes everything to CopyValue.CopyTo. The two methods share no
 * state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API アプリケーション情報提供設定取得実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four rows: registration, device information, session and user. The request table
            // carries no other paths.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
            {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
            {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
            {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
            };

            // Created empty and never assigned to directly. Any field without a row in the table
            // keeps the value the constructor gives it.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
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
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The left column names the output type and the right the input. Besides Result, the
            // reply carries ImageTransferProtocolSetting under the same name on both types.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
            {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            // Returned as CopyTo left it; no field is set afterwards.
            return output;
        }
    }
}
