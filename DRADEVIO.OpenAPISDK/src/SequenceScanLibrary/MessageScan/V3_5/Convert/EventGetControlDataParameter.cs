/*
 * Converts the selection-value list exchange between MessageScan 3.5 message types and
 * SequenceScanLibrary types. ToReqSdkIF maps a DevReqExtGetControlData into a ReqGetControlData,
 * and ToResMessage maps a ResGetControlData into a DevResExtGetControlData. Each builds a table of
 * paired property paths and passes it, with the input and a new empty output, to CopyValue.CopyTo.
 * Nothing else is done to the output before it is returned.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API 選択値一覧取得実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventGetControlDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Six rows. ObtainCondition and Langcode come after the registration, device, session
            // and user rows that most request tables in these files share.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration"},
            {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
            {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
            {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
            {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
            {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"},
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData output =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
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
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Two rows, Result and SelectionData, each with the same name on both sides.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtGetControlData.Result", "ResGetControlData.Result"},
            {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            // Returned as CopyTo left it; no field is set afterwards.
            return output;
        }
    }
}
