/*
 * Converts getCounterData messages in both directions between the SDK request and response types
 * and the message library's AppReqExt and AppResExt types, using two CopyValue path tables.
 */
#region Using

using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary;

#endregion

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert
{
    /// <summary>
    /// GetCounterData変換パラメータ
    /// </summary>
    class GetCounterDataParameter
    {
        /// <summary>
        /// getCounterData変換テーブル(Req)
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// getCounterData変換テーブル(Res)
        /// </summary>
        private string[,] ResParameterTable;

        #region コンストラクタ
        public GetCounterDataParameter()
        {
            // Request rows: column 0 is the message-side path and column 1 the SDK path;
            // ToReqMessage reads column 1 and writes column 0.
            this.ReqParameterTable = new string[,] {
                { "AppReqExtGetCounterData.ApplicationRegistration", "ReqGetCounterData.ApplicationRegistration" },
                { "AppReqExtGetCounterData.Type", "ReqGetCounterData.Type" }
            };

            // Response rows, read from column 0 by ToResSdkIF; FileStream has no row and is
            // handled on its own.
            this.ResParameterTable = new string[,] {
                { "AppResExtGetCounterData.Result", "ResGetCounterData.Result" },
                { "AppResExtGetCounterData.Type", "ResGetCounterData.Type" },
                { "AppResExtGetCounterData.FileName", "ResGetCounterData.FileName" },
                { "AppResExtGetCounterData.theSignedForm", "ResGetCounterData.theSignedForm" }
            };
        }
        #endregion

        #region メソッド
        /// <summary>
        /// レスポンスメッセージの変換
        /// </summary>
        /// <param name="input">21型のresGetCounterData</param>
        /// <returns>20型のresGetCounterData</returns>
        public IF.ResGetCounterDataNS.ResGetCounterData ToResSdkIF(MessageOtherA1_1Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData input)
        {
            // CopyTo fills the four table properties, and FileStream is then assigned directly
            // from input, outside the reflection copy. A null input makes CopyTo throw
            // ArgumentNullException before that assignment runs.
            IF.ResGetCounterDataNS.ResGetCounterData output = new IF.ResGetCounterDataNS.ResGetCounterData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(false, this.ResParameterTable, input, output);
            output.FileStream = input.FileStream;

            return output;
        }

        /// <summary>
        /// リクエストメッセージの変換
        /// </summary>
        /// <param name="input">20型のreqGetCounterData</param>
        /// <returns>21型のreqGetCounterData</returns>
        public MessageOtherA1_1Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData ToReqMessage(IF.ReqGetCounterDataNS.ReqGetCounterData input)
        {
            // bTo true reverses the columns: ApplicationRegistration and Type are read from the
            // SDK request and written to the new AppReqExtGetCounterData, whose type name matches
            // the first segment of each row.
            MessageOtherA1_1Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData output = new MessageOtherA1_1Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData();
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, this.ReqParameterTable, input, output);
            return output;
        }
        #endregion
    }
}
