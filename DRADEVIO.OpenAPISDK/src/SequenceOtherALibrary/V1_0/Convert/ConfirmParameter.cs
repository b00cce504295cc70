/*
 * Holds the property-path tables for the Confirm exchange and hands them to CopyValue.
 * ToReqMessage fills a new message-library AppReqExtConfirm from an SDK ReqConfirm, and ToResSdkIF
 * fills a new SDK ResConfirm from an AppResExtConfirm. Each row pairs a message-side path in
 * column 0 with an SDK-side path in column 1, and the bool passed to CopyTo picks which column is
 * read and which is written.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert
{
    /// <summary>
    /// SequenceOtherALibrary:Confirmパラメータ
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Req変換用
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// Res変換用
        /// </summary>
        private string[,] ResParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ConfirmParameter()
        {
            // When a path is read, its first segment is skipped, so the third row reads
            // input.Item. On the written side, the first segment must equal the output's class
            // name, or the row is skipped.
            ReqParameterTable = new string[,]
            {
                { "AppReqExtConfirm.Session", "ReqConfirm.Session" },
                { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration" },
                { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" },
            };
            
            ResParameterTable = new string[,]
            {
                { "AppResExtConfirm.Result", "ResConfirm.Result" },
                { "AppResExtConfirm.Item", "ResConfirm.Item" },
            };
        }
        
        /// <summary>
        /// MessageLibraryでのリクエストに変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public MessageOtherA1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(IF.ReqConfirmNS.ReqConfirm input)
        {
            MessageOtherA1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new MessageOtherA1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();
            
            // True means column 1 is read from the ReqConfirm and column 0 is written into the new
            // AppReqExtConfirm. Null or missing source properties leave the output's defaults in
            // place.
            new CopyValue().CopyTo(true, ReqParameterTable, input, output);
            
            return output;
        }
        /// <summary>
        /// SDKIFへのレスポンスに変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageOtherA1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            IF.ResConfirmNS.ResConfirm output = new IF.ResConfirmNS.ResConfirm();
            
            // False reverses the columns: the AppResExtConfirm side is read and ResConfirm.Result
            // and ResConfirm.Item are written.
            new CopyValue().CopyTo(false, ResParameterTable, input, output);
            
            return output;
        }
    }
}
