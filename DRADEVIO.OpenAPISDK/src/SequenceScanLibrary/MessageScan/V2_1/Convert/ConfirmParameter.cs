/*
 * Converts Confirm arguments between SDK types and version 2.1 device message types using member
 * name tables. The constructor fills two tables whose rows pair a device-message member path
 * (column 0) with an SDK member path (column 1). ToReqMessage and ToResSdkIF each create a fresh
 * target object and hand the matching table to CopyValue.CopyTo, passing true for the request and
 * false for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_1Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    /// <summary>Confirmメソッド引数/戻り値変換クラス（SDK - MFP間)</summary>
    class ConfirmParameter
    {
        /// <summary>SDK IF - MFP間IF(Req)対応表</summary>
        private string[,] m_ReqParameterTable;
        /// <summary>SDK IF - MFP間IF(Res)対応表</summary>
        private string[,] m_ResParameterTable;

        /// <summary>コンストラクタ</summary>
        public ConfirmParameter()
        {
            // Three request rows; a member that has no row here is not copied into the device
            // request.
            m_ReqParameterTable = new string[,] {{"AppReqExtConfirm.Session",                     "ReqConfirm.Session"},
                                                 {"AppReqExtConfirm.ApplicationRegistration",     "ReqConfirm.ApplicationRegistration"},
                                                 {"AppReqExtConfirm.Item",                        "ReqConfirmNS.Item"}};
            // Two response rows: Result and Item are the only members copied back to the SDK
            // reply.
            m_ResParameterTable = new string[,] {{"AppResExtConfirm.Result",                      "ResConfirm.Result"},
                                                 {"AppResExtConfirm.Item",                        "ResConfirm.Item"}};
        }

        /// <summary>引数変換処理</summary>
        /// <param name="input">引数</param>
        /// <returns>引数(MFP-SDK変換後)</returns>
        public DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // A new output is built on every call, so any member without a table row keeps its
            // default value.
            DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm output = new DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppReqExtConfirmNS.AppReqExtConfirm();

            (new CopyValue()).CopyTo(true, m_ReqParameterTable, input, output);

            return output;
        }

        /// <summary>戻り値変換処理</summary>
        /// <param name="input">戻り値(MFP-SDK変換後)</param>
        /// <returns>戻り値</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Same pattern as ToReqMessage, with the response table and the flag set to false.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();

            (new CopyValue()).CopyTo(false, m_ResParameterTable, input, output);

            return output;
        }
    }
}
