/*
 * Converts authentication messages between the message library's DevReqExt/DevResExt types and the
 * SDK's Req/Res types. ToReqSdkIF copies six properties from a device request into a new
 * ReqAuthenticate. ToResMessage copies Result and User from an SDK response into a new
 * DevResExtAuthenticate. Each table row pairs a message-side path in column 0 with an SDK-side
 * path in column 1, and CopyValue.CopyTo fills the new object in place. Properties not listed in a
 * table keep the defaults of the newly constructed object.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MessageIF = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// 認証～Parameter型変換
    /// </summary> 
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {

        }

        /// <summary>
        /// 認証要求　I/F型変換
        /// </summary> 
        /// <param name="input">DevReqExtAuthenticate 型情報</param>
        /// <returns>ReqAuthenticate型情報</returns>
        public static SDKIF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageIF input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                 { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                 { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                 { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                 { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"},
                 { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
            };

            // A new CopyValue is built on every call, so its namespace pair list is rebuilt each
            // time and nothing is shared between calls.
            CopyValue copy = new CopyValue();
            SDKIF.ReqAuthenticateNS.ReqAuthenticate result = new SDKIF.ReqAuthenticateNS.ReqAuthenticate();

            // false reads the column-0 paths from input and writes the column-1 paths. Each row
            // applies because result's type name, ReqAuthenticate, equals the first segment of
            // column 1. A null input throws ArgumentNullException.
            copy.CopyTo(false, table, input, result);
            return result;
        }

        /// <summary>
        /// 認証結果応答　I/F型変換
        /// </summary> 
        /// <param name="input">ResAuthenticate型</param>
        /// <returns>DevResExtAuthenticate型</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SDKIF.ResAuthenticateNS.ResAuthenticate input)
        {
            /* デバイス/SDK間のパラメーター対応表 */
            String[,] table = { 
                 { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                 { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
            };

            CopyValue copy = new CopyValue();
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // true reads the ResAuthenticate paths in column 1 from input and writes them into the
            // DevResExtAuthenticate paths in column 0. A row whose source value is null or cannot
            // be converted leaves that property at its default.
            copy.CopyTo(true, table, input, result);
            return result;
        }
    }
}
