/*
 * Converts a counter-data request from the sequence-layer type into the message-library type, and
 * converts the message-library response back into the sequence-layer type. The constructor fills
 * two path-pair tables. Each conversion builds a new output object and passes the table for its
 * direction to CopyValue.CopyTo. The response conversion also carries FileStream across with a
 * direct assignment, because no table row covers it.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetCounterDataNS;
using DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert
{
    /// <summary>
    /// ReqGetCounterDataとAppReqExtGetCounterData、AppResExtGetCounterDataとResGetCounterData間のパラメーターコピー用クラス。
    /// </summary>
    internal class GetCounterDataParameter
    {
        /// <summary>リクエストのパラメーター対応テーブル。</summary>
        private string[,] ReqParameterTable;

        /// <summary>レスポンスのパラメーター対応テーブル。</summary>
        private string[,] ResParameterTable;

        /// <summary>初期化。</summary>
        public GetCounterDataParameter()
        {
            // Each row pairs a message-side path (first column) with a sequence-side path (second
            // column). ApplicationRegistration and Type are the only request members listed, so
            // Sequence.GetCounterData sets FunctionVersion and OperatorInfo on the result after
            // ToReqMessage.
            ReqParameterTable = new string[,]{
                {"AppReqExtGetCounterData.ApplicationRegistration", "ReqGetCounterData.ApplicationRegistration"}
                ,{"AppReqExtGetCounterData.Type", "ReqGetCounterData.Type"}
            };
            // The response rows cover Result, Type, FileName and theSignedForm; FileStream has no
            // row and is assigned in ToResSdkIF.
            ResParameterTable = new string[,]{
                {"AppResExtGetCounterData.Result", "ResGetCounterData.Result"}
                ,{"AppResExtGetCounterData.Type", "ResGetCounterData.Type"}
                ,{"AppResExtGetCounterData.FileName", "ResGetCounterData.FileName"}
                ,{"AppResExtGetCounterData.theSignedForm", "ResGetCounterData.theSignedForm"}
            };
        }

        /// <summary>メッセージのI/Fからパラメーターのコピーを行う。</summary>
        /// <param name="input">メッセージのI/Fパラメーター。</param>
        /// <returns>パラメーターをコピーしたシーケンスのI/Fパラメーター。</returns>
        public DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS.ResGetCounterData ToResSdkIF(DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData input)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS.ResGetCounterData output
                = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS.ResGetCounterData();

            // Passes false, as every response conversion in these files does; the request
            // conversions pass true.
            new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.CopyValue().CopyTo(false, this.ResParameterTable, input, output);
            output.FileStream = input.FileStream;
            return output;
        }

        /// <summary>シーケンスのI/Fからパラメーターのコピーを行う。</summary>
        /// <param name="input">シーケンスのI/Fパラメーター。</param>
        /// <returns>パラメーターをコピーしたメッセージのI/Fパラメーター。</returns>
        public DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData ToReqMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS.ReqGetCounterData input)
        {
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData output
                = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData();

            // The returned object has only the two tabled members filled; the remaining request
            // fields are left for the caller to set.
            new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.CopyValue().CopyTo(true, this.ReqParameterTable, input, output);
            return output;
        }
    }
}
