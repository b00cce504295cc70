/*
 * Converts confirm data between the SDK types and MessageScan 3.7 messages in both directions:
 * ToReqMessage builds the request from a ReqConfirm, and ToResSdkIF builds a ResConfirm from the
 * reply. Both build a two-column table with message-side member paths first and SDK-side paths
 * second. They pass it to CopyValue.CopyTo along with the source and a newly created target.
 * Members not listed keep the values a new target starts with.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// ConfirmParameterコンバータクラス
    /// </summary>
    internal class ConfirmParameter
    {
        #region Constructor

        /// <summary>コンストラクタ</summary>
        public ConfirmParameter()
        {
        }

        #endregion

        #region Public static Method

        #region ToMessage

        /// <summary>
        /// SDK外部I/Fの要求パラメーターからMessage要求パラメーターに変換する
        /// </summary>
        /// <param name="input">SDK外部I/F要求パラメーター</param>
        /// <returns>Message要求パラメーター</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
        {
            // コピーするパラメーターと値を定義
            string[,] copyTable = { 
                                    { "AppReqExtConfirm.Session", "ReqConfirm.Session"},
                                    { "AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                                    { "AppReqExtConfirm.Item", "ReqConfirmNS.Item" }
                                  };
            //出力用要求パラメーター
            AppReqExtConfirm output = new AppReqExtConfirm();

            //コピー
            CopyValue copyValue = new CopyValue();
            // Only Session, ApplicationRegistration and Item are listed, so FunctionVersion stays
            // unset here and a caller that needs it sets it on the returned object.
            copyValue.CopyTo(true, copyTable, input, output);
            // A new request object is built on every call, so repeated calls never share state.
            return output;
        }

        #endregion


        #region ToSdkIF

        /// <summary>
        /// Message応答パラメーターからSDK外部Ｉ／Ｆ応答パラメーターにコピーする。
        /// </summary>
        /// <param name="input">Message応答パラメーター</param>
        /// <returns>SDK外部Ｉ／Ｆ応答パラメーター</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
        {
            // コピーするパラメーターと値を定義
            string[,] copyTable = { 
                                    { "AppResExtConfirm.Result", "ResConfirm.Result" },
                                    { "AppResExtConfirm.Item", "ResConfirm.Item" }
                                  };
            //出力用応答パラメーター
            ResConfirm output = new ResConfirm();

            //コピー
            CopyValue copyValue = new CopyValue();
            // False selects the reply direction, while the table still puts message names in the
            // first column; only Result and Item are carried over.
            copyValue.CopyTo(false, copyTable, input, output);
            // A fresh ResConfirm is returned each time, so a caller that assigns it replaces its
            // earlier object rather than merging into it.
            return output;
        }

        #endregion


        #endregion
    }
}
