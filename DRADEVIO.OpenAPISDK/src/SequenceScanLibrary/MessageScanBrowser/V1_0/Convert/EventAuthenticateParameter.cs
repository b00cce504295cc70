/*
 * Converts the user-authentication exchange of the message scan API in both directions. ToReqSdkIF
 * turns the device's DevReqExtAuthenticate request into the SDK's ReqAuthenticate. ToResMessage
 * turns the SDK's ResAuthenticate answer back into a DevResExtAuthenticate message. Both methods
 * build a table of path pairs, with the message side on the left, and pass it to CopyValue.CopyTo
 * together with a new output object. The flag is false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF;
using reqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using resIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// ユーザー認証
    /// </summary>
    class EventAuthenticateParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Empty constructor; both converters are static and read no instance state.
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        #endregion

        #region SDK変換
        public static reqIF.ReqAuthenticate ToReqSdkIF(messageIF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
                { "DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
                { "DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
                { "DevReqExtAuthenticate.User","ReqAuthenticate.User"},                                         // User
                { "DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}                                // LoginInfo
            };

            var output = new reqIF.ReqAuthenticate();
            // Five members are named for the copy: Session, ApplicationRegistration,
            // DeviceInformation, User and LoginInfo.
            new CopyValue().CopyTo(false, param, input, output);

            return output;
        }

        /// <summary>
        /// 結果変換（メッセージ）
        /// 認証
        /// </summary>
        /// <param name="input">設定値</param>
        /// <returns>メッセージCS文法セット</returns>
        public static messageIF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(resIF.ResAuthenticate input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                { "DevResExtAuthenticate.User","ResAuthenticate.User"},
                { "DevResExtAuthenticate.Track","ResAuthenticate.Track"},
                { "DevResExtAuthenticate.Message","ResAuthenticate.Message"},
                { "DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
            };

            // The response message is created fresh for each call, so ToResMessage never writes
            // into an object the caller already holds.
            var output = new messageIF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // True here because the message type is the output. The table still lists the message
            // path first, so the column order is the same in both directions.
            new CopyValue().CopyTo(true, param, input, output);

            return output;
        }

        #endregion
    }
}
