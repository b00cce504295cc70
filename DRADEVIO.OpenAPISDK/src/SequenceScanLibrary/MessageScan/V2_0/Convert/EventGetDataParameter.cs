/*
 * Converts the data-retrieval exchange between the message library and the scan sequence library.
 * ToReqSdkIF copies an incoming DevReqExtGetData into a new ReqGetData, and ToResMessage copies a
 * ResGetData into a new DevResExtGetData. Both hand CopyValue.CopyTo the input, the new result and
 * a table built in the constructor. Each table row pairs a message-side path in column 0 with the
 * SDK-side path in column 1, and the boolean flag says which of the two columns names the input.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// Seven request rows, in which Screen and ObtainCondition join the registration, device,
        /// session, user and language members.
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// Six response rows: Result, Type, CategoryList, JobTicketData, Message and ControlList. A
        /// member outside this list is not named to CopyTo.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventGetDataParameter()
        {
            //参加先リクエストパラメータ配列の初期化
            string[,] m_ReqParameterTable = { { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                                              { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                                              { "DevReqExtGetData.Session", "ReqGetData.Session" },
                                              { "DevReqExtGetData.User", "ReqGetData.User" },
                                              { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                                              { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                                              { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" } };


            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { { "DevResExtGetData.Result", "ResGetData.Result" },
                                              { "DevResExtGetData.Type", "ResGetData.Type" },
                                              { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" },
                                              { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" },
                                              { "DevResExtGetData.Message", "ResGetData.Message" },
                                              { "DevResExtGetData.ControlList", "ResGetData.ControlList" } };

            // The arrays are local variables that share the fields' names, so these assignments
            // are what store them. Without them the fields stay null.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→OpenAPISDKLibrary
        /// </summary>
        /// <param name="input">データ取得入力情報</param>
        /// <returns>データ取得情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Each call builds a new result and returns it once CopyTo has filled it.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();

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
        /// <param name="input">データ取得情報</param>
        /// <returns>データ取得入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetDataNS.DevResExtGetData result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // True because the input is ResGetData, the column-1 type. ToReqSdkIF passes false for
            // its column-0 message input.
            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
