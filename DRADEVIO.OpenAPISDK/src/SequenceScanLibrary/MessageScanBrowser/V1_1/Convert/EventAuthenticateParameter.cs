/*
 * Converts the authentication exchange between MessageScanBrowser1_1Library messages and
 * SequenceScanLibrary SDK types. An incoming DevReqExtAuthenticate becomes a ReqAuthenticate, and
 * an SDK ResAuthenticate becomes the outgoing DevResExtAuthenticate. Both static methods build a
 * table of member-name pairs, create an empty target and leave the copying to CopyValue.CopyTo. In
 * both tables the first column names the message-library type and the second the SDK type, so the
 * column order stays the same while the copy direction flips between the two methods.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventAuthenticate変換クラス
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// EventAuthenticateコンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
            // 未使用
        }

        /// <summary>
        /// REQメッセージ変換メソッド
        /// </summary>
        /// <param name="input">認証要求</param>
        /// <returns>変換した認証要求</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" }
                             };

            // Five members, Session through LoginInfo, are named for the request. The flag is
            // false, which matches the message-to-SDK direction, where the first column names the
            // input.
            ReqAuthenticate output = new ReqAuthenticate();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }

        /// <summary>
        /// RESメッセージ変換メソッド
        /// </summary>
        /// <param name="input">認証応答</param>
        /// <returns>変換した認証応答</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                             };
            // Here the first column names the output, DevResExtAuthenticate, and the flag is true.
            // Every SDK-to-message conversion here pairs a true flag with a table that names the
            // output first, so a new table in this direction should keep the message type first.
            DevResExtAuthenticate output = new DevResExtAuthenticate();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
    }
}
