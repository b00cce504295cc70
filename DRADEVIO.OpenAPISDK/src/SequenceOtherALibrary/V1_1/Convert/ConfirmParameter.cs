/*
 * Converts Confirm requests and responses between the sequence-layer types and the
 * MessageOtherA1_1Library types, using the same V1_0 CopyValue helper as the V1_0 converters. The
 * constructor builds a request table and a response table of path pairs. ToReqMessage and
 * ToResSdkIF each create a new output object and copy through the table for their direction.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert
{
    /// <summary>
    /// ReqConfirmとAppReqExtConfirm、AppResExtConfirmとResConfirm間のパラメーターコピー用クラス。
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>リクエストのパラメーター対応テーブル。</summary>
        private string[,] ReqParameterTable;

        /// <summary>レスポンスのパラメーター対応テーブル。</summary>
        private string[,] ResParameterTable;

        /// <summary>初期化。</summary>
        public ConfirmParameter()
        {
            // The first column names the message-side path and the second the sequence-side path.
            // Session travels only in the request.
            ReqParameterTable = new string[,]{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"}
                ,{"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"}
                ,{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };
            // Result and Item are the only response members copied; any other member of
            // AppResExtConfirm is left behind.
            ResParameterTable = new string[,]{
                {"AppResExtConfirm.Result", "ResConfirm.Result"}
                ,{"AppResExtConfirm.Item", "ResConfirm.Item"}
            };
        }

        /// <summary>シーケンスのI/Fからパラメーターのコピーを行う。</summary>
        /// <param name="input">シーケンスのI/Fパラメーター。</param>
        /// <returns>パラメーターをコピーしたメッセージのI/Fパラメーター。</returns>
        public DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output
                = new DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            // The request direction passes true, matching the V1_0 request converters.
            new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.CopyValue().CopyTo(true, this.ReqParameterTable, input, output);
            return output;
        }

        /// <summary>メッセージのI/Fからパラメーターのコピーを行う。</summary>
        /// <param name="input">メッセージのI/Fパラメーター。</param>
        /// <returns>パラメーターをコピーしたシーケンスのI/Fパラメーター。</returns>
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm output
                = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm();

            // The response direction passes false. Unlike the counter-data response, no member is
            // copied by hand afterwards.
            new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.CopyValue().CopyTo(false, this.ResParameterTable, input, output);

            return output;
        }
    }
}
