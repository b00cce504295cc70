/*
 * Converts the authentication exchange in both directions between MessageScan 3.5 message types
 * and SequenceScanLibrary types. ToReqSdkIF maps an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate, and ToResMessage maps a ResAuthenticate back into a DevResExtAuthenticate. Each
 * method builds its own name table, creates an empty output and leaves the copying to
 * CopyValue.CopyTo. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// API 認証実行パラメータ格納クラス
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Ignore StyleCop warning.")]
    class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Six rows, each pairing a DevReqExtAuthenticate path (left) with the ReqAuthenticate
            // path of the same name (right).
            string[,] COPY_TABLE = new string[,] {
            {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
            {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
            {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
            {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
            {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
            {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
            };


            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            CopyValue copy = new CopyValue();
            // false because the input here is the MessageScan3_5Library type.
            copy.CopyTo(false, COPY_TABLE, input, output);

            return output;
        }

        /// <summary>
        /// 変換処理
        /// </summary>
        /// <param name="input">入力パラメータ</param>
        /// <returns>出力パラメータ</returns>
        public static DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The left column names the output type, DevResExtAuthenticate, and the right the
            // input, ResAuthenticate. In every table in these files the MessageScan3_5Library type
            // is on the left, whichever way the data flows. Only Result and User are listed.
            string[,] COPY_TABLE = new string[,] {
            {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
            {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
            };

            DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output =
                new DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue copy = new CopyValue();
            // true, as in every conversion in these files that builds a MessageScan3_5Library
            // type.
            copy.CopyTo(true, COPY_TABLE, input, output);


            // Returned as CopyTo left it; no field is set afterwards.
            return output;
        }
    }
}
