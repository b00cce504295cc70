/*
 * Converts the data-list exchange between MessageScan 3.5 message types and SequenceScanLibrary
 * types. ToReqSdkIF maps a DevReqExtGetData into a ReqGetData, and ToResMessage maps a ResGetData
 * into a DevResExtGetData. Both build a table of paired property paths, create an empty output and
 * call CopyValue.CopyTo once. The tables here are longer than in most of these files, but the flow
 * is the same.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API データ一覧取得実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows. Screen and ControlValueList are carried alongside ObtainCondition and
            // Langcode, all with identical names on both sides.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
            {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
            {"DevReqExtGetData.Session", "ReqGetData.Session"},
            {"DevReqExtGetData.User", "ReqGetData.User"},
            {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
            {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
            {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
            {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };

            // Created empty and filled only through CopyTo.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();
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
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Nine rows, the largest reply table in these files. Besides Result, it covers Type,
            // the category list, job-ticket data, message, control list, optional message data,
            // display control and return screen. The left column names the output type.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtGetData.Result", "ResGetData.Result"},
            {"DevResExtGetData.Type", "ResGetData.Type"},
            {"DevResExtGetData.CategoryList", "ResGetData.CategoryList"},
            {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData"},
            {"DevResExtGetData.Message", "ResGetData.Message"},
            {"DevResExtGetData.ControlList", "ResGetData.ControlList"},
            {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
            {"DevResExtGetData.DisplayControl", "ResGetData.DisplayControl"},
            {"DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen"},
            };


            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetDataNS.DevResExtGetData output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);

            return output;
        }
    }
}
