/*
 * Converts the screen-data notification between MessageScan 3.5 message types and
 * SequenceScanLibrary types. ToReqSdkIF maps a DevReqExtNotifyScreenData into a
 * ReqNotifyScreenData, and ToResMessage maps a ResNotifyScreenData into a
 * DevResExtNotifyScreenData. The constructor is private, so the class cannot be instantiated from
 * outside and is used only through these two static methods. Each builds its own name table and
 * leaves the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API 画面情報受渡し通知実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Six rows. Screen and ControlValueList carry the notified screen content next to the
            // registration, device, session and user rows.
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration"},
            {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
            {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
            {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
            {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
            {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"},
            };

            // Created empty and filled only through CopyTo.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData output =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();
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
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // A single row, so Result is the only path named for the reply.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            CopyValue copy = new CopyValue();
            // true because the output is the MessageScan3_5Library type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            return output;
        }
    }
}
