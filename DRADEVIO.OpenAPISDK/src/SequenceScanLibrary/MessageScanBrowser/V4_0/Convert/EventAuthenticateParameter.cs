/*
 * Converts both halves of an authentication exchange between the device-message types and the SDK
 * types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a ReqAuthenticate with CopyTo's
 * check flag off. ToResMessage turns the SDK's ResAuthenticate answer back into a
 * DevResExtAuthenticate with the flag on. Both methods build a path table, create an empty target,
 * let a new CopyValue fill it and return it, so they share nothing and can be called in either
 * order.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// Authenticate引数クラス
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// REQ変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.Authenticate.I.DevReqExtAuthenticate -> sc..OpenAPI.MessageScanBrowser4.Authenticate.OutgoingType.ReqAuthenticate
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate</param>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Five members are carried from the device request to the SDK request. The first
            // column names the input type and the second names the result type.
            string[,] copyColumn = {
                {
                    "DevReqExtAuthenticate.Session",
                    "ReqAuthenticate.Session"
                },
                {
                    "DevReqExtAuthenticate.ApplicationRegistration",
                    "ReqAuthenticate.ApplicationRegistration"
                },
                {
                    "DevReqExtAuthenticate.DeviceInformation",
                    "ReqAuthenticate.DeviceInformation"
                },
                {
                    "DevReqExtAuthenticate.User",
                    "ReqAuthenticate.User"
                },
                {
                    "DevReqExtAuthenticate.LoginInfo",
                    "ReqAuthenticate.LoginInfo"
                }
            };
            ReqAuthenticate result = new ReqAuthenticate();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }

        /// <summary>
        /// RES変換メソッド
        /// sc..OpenAPI.MessageScanBrowser4.Authenticate.OutgoingType.ResAuthenticate -> ent..OpenAPI.MessageScanBrowser4.Authenticate.IO.DevResExtAuthenticate
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // The columns here are the other way round from ToReqSdkIF: the first names
            // DevResExtAuthenticate, the result, and the second names ResAuthenticate, the input.
            // In both methods, therefore, the first column holds the device-message type whatever
            // the direction of the copy.
            string[,] copyColumn = {
                {
                    "DevResExtAuthenticate.Result",
                    "ResAuthenticate.Result"
                },
                {
                    "DevResExtAuthenticate.User",
                    "ResAuthenticate.User"
                },
                {
                    "DevResExtAuthenticate.Track",
                    "ResAuthenticate.Track"
                },
                {
                    "DevResExtAuthenticate.Message",
                    "ResAuthenticate.Message"
                },
                {
                    "DevResExtAuthenticate.UserInformation",
                    "ResAuthenticate.UserInformation"
                }
            };
            // A new target is created for every call, so one response never carries members over
            // from an earlier one.
            DevResExtAuthenticate result = new DevResExtAuthenticate();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
