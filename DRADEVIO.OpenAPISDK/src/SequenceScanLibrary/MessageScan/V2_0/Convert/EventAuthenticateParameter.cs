/*
 * Translates the authentication exchange between the message library and the sequence library.
 * ToReqSdkIF turns incoming DevReqExtAuthenticate requests into ReqAuthenticate objects, and
 * ToResMessage turns ResAuthenticate results into outgoing DevResExtAuthenticate messages. Both
 * methods hand CopyValue.CopyTo a table built once in the constructor, the input and a freshly
 * created result. Each table lists message-side paths in column 0 and SDK-side paths in column 1.
 * The flag passed is false when the input is the column-0 type and true when it is the column-1
 * type, so one column layout serves both directions.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// パラメータ変換クラスです。
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Ten rows, one for each request member carried into ReqAuthenticate, such as Session,
        /// User and CustomAuthValue. A member left out of this table is not named to CopyTo.
        /// </summary>
        private string[,] m_ReqParameterTable;
        /// <summary>
        /// Five rows for the response. Column 0 still names the message-side DevResExtAuthenticate,
        /// even though that type is the output here.
        /// </summary>
        private string[,] m_ResParameterTable;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public EventAuthenticateParameter()
        {
            //参加先リクエストパラメータ配列の初期化
            string[,] m_ReqParameterTable = { { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                                              { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                                              { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                                              { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                                              { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode" },
                                              { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue" },
                                              { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue" },
                                              { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                                              { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                                              { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" } };


            //参加先レスポンスパラメータ配列の初期化
            string[,] m_ResParameterTable = { { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                                              { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                                              { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                                              { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                                              { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" } };

            // Both tables are local variables that share the fields' names, so these two lines are
            // what store them. Dropping either line leaves that field null.
            this.m_ReqParameterTable = m_ReqParameterTable;
            this.m_ResParameterTable = m_ResParameterTable;
        }

        /// <summary>
        /// パラメータ変換メソッドです。
        /// MessageLibrary→SDKSequenceLibrary
        /// </summary>
        /// <param name="input">認証依頼入力情報</param>
        /// <returns>認証依頼情報</returns>
        public DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(OpenAPISDK.MessageScan2_0Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate result = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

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
        /// <param name="input">認証依頼情報</param>
        /// <returns>認証依頼入力情報</returns>
        public OpenAPISDK.MessageScan2_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            OpenAPISDK.MessageScan2_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate result = new OpenAPISDK.MessageScan2_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // Passes true because the input is the SDK-side ResAuthenticate named in column 1, not
            // the message type in column 0.
            CopyValue cpValue = new CopyValue();

            //出力情報の作成
            cpValue.CopyTo(true, m_ResParameterTable, input, result);

            //戻す
            return result;
        }

    }
}
