/*
 * Maps the connect exchange between the message library and the browser-sequence library's
 * ReqConnect and ResConnect types. ToReqSdkIF copies a DevReqExtConnect into a new ReqConnect
 * using the request table. ToResMessage copies a ResConnect into a new DevResExtConnect using the
 * response table. Both go through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventConnectParameter
    {
        private string[,] m_ReqParameterTable;
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventConnectParameter()
        {
            // Three request rows. Only ApplicationRegistration, DeviceInformation and Langcode are
            // named, so no other member of DevReqExtConnect is named to CopyTo.
            string[,] m_ReqParameterTable =  { { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                                               { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                                               { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" } };

            // Two response rows, Result and Session. Column 0 keeps the message-side name even
            // though DevResExtConnect is the output of ToResMessage.
            string[,] m_ResParameterTable = { { "DevResExtConnect.Result", "ResConnect.Result" }, 
                                              { "DevResExtConnect.Session", "ResConnect.Session" } };

            // The arrays above are local variables that hide the fields, so these lines are what
            // keep them. Otherwise both fields remain null.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→OpenAPISDKLibrary
        /// </summary>
        /// <param name="input">ログイン入力情報</param>
        /// <returns>ログイン情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect result = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();

            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(false, m_ReqParameterTable, input, result);

            //戻す
            return result;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// OpenAPISDKLibrary→MessageLibrary
        /// </summary>
        /// <param name="input">ログイン情報</param>
        /// <returns>ログイン入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtConnectNS.DevResExtConnect result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtConnectNS.DevResExtConnect();

            // True is passed because the input here is ResConnect, the column-1 type.
            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
