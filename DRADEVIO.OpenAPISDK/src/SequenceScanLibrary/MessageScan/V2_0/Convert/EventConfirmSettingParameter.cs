/*
 * Carries the setting-confirmation exchange across the two libraries. ToReqSdkIF turns a
 * DevReqExtConfirmSetting message into a ReqConfirmSetting, and ToResMessage turns a
 * ResConfirmSetting back into a DevResExtConfirmSetting. The constructor fixes a request table and
 * a response table, each pairing a message-side path in column 0 with the SDK-side path in column
 * 1. Both methods pass the matching table, the input and a new result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventConfirmSettingParameter
    {
        /// <summary>
        /// Seven rows covering the request members, among them JobTicket and CategoryNode.
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// A single row, so Result is the only response member named;
        /// DevResExtConfirmSetting.Result pairs with ResConfirmSetting.Result.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventConfirmSettingParameter()
        {
            //参加先リクエストパラメータ配列の初期化
            string[,] m_ReqParameterTable = { { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" },
                                              { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" },
                                              { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" },
                                              { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" },
                                              { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" },
                                              { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" },
                                              { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" } };


            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" } };

            // These assignments store the constructor's local arrays, which only share the fields'
            // names. Without them both tables stay null.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→SDKSequenceLibrary
        /// </summary>
        /// <param name="input">設定値検証入力情報</param>
        /// <returns>設定値検証情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting();

            // The false flag marks the input as the column-0 message type. ToResMessage passes
            // true because its input is the column-1 SDK type.
            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(false, m_ReqParameterTable, input, result);

            //戻す
            return result;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// SDKSequenceLibrary→MessageLibrary
        /// </summary>
        /// <param name="input">設定値検証情報</param>
        /// <returns>設定値検証入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();

            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
