using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.CommonUtil;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// ConfirmParameter
    /// </summary>
    /// <remarks>
    /// This class has ConfirmParameter.s
    /// </remarks>
    internal class ConfirmParameter
    {
        /// <summary>
        /// Parameter conversion table (request)
        /// </summary>
        private string[,] m_ReqParameterTable;

        /// <summary>
        /// Parameter conversion table (response)
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <returns>None</returns>
        /// <remarks>
        /// Create a  instance of the Parameter class.
        /// </remarks>
        public ConfirmParameter()
        {
            // パラメータ変換定義(送信側)
            m_ReqParameterTable = new string[,] {
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration", "ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            // パラメータ変換定義(受信側)
            m_ResParameterTable = new string[,] {
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"}
            };
        }
        /// <summary>
        /// ToReqMessage
        /// </summary>
        /// <param name="input">Request Confirm</param>
        /// <returns>MessageScan2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm</returns>
        /// <remarks>
        /// ToReqMessage
        /// </remarks>
        public AppReqExtConfirm ToReqMessage(
            ReqConfirm input)
        {
            // A fresh message entity is built on every call, so fields absent from the table keep
            // their defaults.
            AppReqExtConfirm result = new AppReqExtConfirm();

            // 共通処理にてパラメータを置換する
            new CopyValue().CopyTo(true, m_ReqParameterTable, input, result);

            // 戻り値にセットする
            return result;
        }

        /// <summary>
        /// ToResSdkIF
        /// </summary>
        /// <param name="input">Confirm Response</param>
        /// <returns>Response Confirm of the Interface of Sequence Scan Library</returns>
        /// <remarks>
        /// ToResSdkIF
        /// </remarks>
        public ResConfirm ToResSdkIF(
            AppResExtConfirm input)
        {
            // Fields not listed in the response table keep the defaults of a new ResConfirm.
            ResConfirm result = new ResConfirm();

            // 共通処理にてパラメータを置換する
            new CopyValue().CopyTo(false, m_ResParameterTable, input, result);

            // 戻り値にセットする
            return result;
        }
    }
}
