/*
 * Moves the control-data query between the message library and the scan sequence library.
 * ToReqSdkIF turns an incoming DevReqExtGetControlData into a ReqGetControlData, and ToResMessage
 * turns a ResGetControlData into a DevResExtGetControlData. Both rely on CopyValue.CopyTo with a
 * table fixed in the constructor. They pass false when the input is the column-0 message type and
 * true when it is the column-1 SDK type.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// Six request rows, including ObtainCondition and Langcode alongside the session and user
        /// members.
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// Two response rows, Result and SelectionData. A row such as
        /// DevResExtGetControlData.SelectionData paired with ResGetControlData.SelectionData names
        /// the same member on each side.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventGetControlDataParameter()
        {
            //参加先リクエストパラメータ配列の初期化
            string[,] m_ReqParameterTable = { { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" },
                                              { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" },
                                              { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" },
                                              { "DevReqExtGetControlData.User", "ReqGetControlData.User" },
                                              { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                                              { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" } };


            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { { "DevResExtGetControlData.Result", "ResGetControlData.Result" },
                                              { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" } };

            // Stores the local arrays built above, which only share the fields' names. Skipping
            // these lines leaves both fields null.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→OpenAPISDKLibrary
        /// </summary>
        /// <param name="input">コントロールデータ取得入力情報</param>
        /// <returns>コントロールデータ取得情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // A new result is made on each call, so each conversion returns its own object rather
            // than reusing an earlier one.
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData();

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
        /// <param name="input">コントロールデータ取得情報</param>
        /// <returns>コントロールデータ取得入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
