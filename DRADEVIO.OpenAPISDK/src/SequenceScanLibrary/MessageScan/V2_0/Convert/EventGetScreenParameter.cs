/*
 * Converts the screen-retrieval exchange. ToReqSdkIF turns a DevReqExtGetScreen message into the
 * browser-sequence library's ReqGetScreen. ToResMessage takes the scan sequence library's
 * ResGetScreen and produces a DevResExtGetScreen, so the request and response sides use types from
 * two different sequence namespaces. Both methods pass CopyValue.CopyTo a table built in the
 * constructor, the input and a new result.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// Six request rows, among them EventInfo. The strings use only simple type names, so
        /// ReqGetScreen in column 1 carries no namespace.
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// Two response rows, Result and Screen, each pairing a DevResExtGetScreen member with the
        /// ResGetScreen member of the same name.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventGetScreenParameter()
        {
            //参加先リクエストパラメータ配列の初期化
            string[,] m_ReqParameterTable = { { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                                              { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                                              { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                                              { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                                              { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                                              { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" } };


            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                                              { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" } };

            // These lines store the constructor's local arrays, which share the fields' names.
            // Without them both tables stay null.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        
        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→OpenAPISDKLibrary
        /// </summary>
        /// <param name="input">画面取得入力情報</param>
        /// <returns>画面取得情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen result = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();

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
        /// <param name="input">画面取得情報</param>
        /// <returns>画面取得入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // True marks the input as the column-1 SDK type, the reverse of the false used in
            // ToReqSdkIF.
            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
