/*
 * Converts the authenticate exchange in both directions. ToReqSdkIF turns an incoming
 * DevReqExtAuthenticate into the SDK's ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate back into a DevResExtAuthenticate reply. Each builds a name-pair table, creates
 * an empty target and lets CopyValue.CopyTo fill it. The left column always names the message
 * type, so it is the source for the request and the target for the reply. The flag is false for
 * the request and true for the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventAuthenticateParameter
    {
        /// <summary>
        /// The request pairs Session, registration, device, user and LoginInfo, and no other table
        /// in this folder has a LoginInfo row.
        /// </summary>
        public static SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" }
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;

        } // ToReqSdkIF

        /// <summary>
        /// The left column names DevResExtAuthenticate here, so it is the copy target rather than
        /// the source.
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" }
            };

            // Messageの値を保持するインスタンス イベントによって保持するパラメータが異なる
            DevResExtAuthenticate output = new DevResExtAuthenticate();

            // パラメータのコピー
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
