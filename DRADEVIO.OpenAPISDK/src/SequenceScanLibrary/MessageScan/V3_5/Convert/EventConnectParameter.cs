/*
 * Converts the connection-selection exchange between MessageScan 3.5 message types and the
 * SequenceGeneralBrowserLibrary request and response types. ToReqSdkIF maps DevReqExtConnect into
 * ReqConnect, and ToResMessage maps ResConnect back into DevResExtConnect. Each method builds a
 * table of paired property paths and passes it, with the input and a fresh output, to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API 接続先選択実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Three rows. Unlike most request tables in these files, this one has no Session or
            // User row.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
            {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
            {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output =
                new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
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
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The reply maps Session as well as Result. Session is named only in this direction,
            // never in the request table above.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtConnect.Result", "ResConnect.Result"},
            {"DevResExtConnect.Session", "ResConnect.Session"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtConnectNS.DevResExtConnect output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtConnectNS.DevResExtConnect();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            return output;
        }
    }
}
