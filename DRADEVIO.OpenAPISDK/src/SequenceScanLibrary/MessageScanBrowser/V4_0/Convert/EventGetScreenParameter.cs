/*
 * Converts the get-screen exchange between the device-message and SDK types. The request side
 * copies six members of DevReqExtGetScreen, including EventInfo, into ReqGetScreen with the check
 * flag off. The response side copies Result and Screen from ResGetScreen into DevResExtGetScreen
 * with the flag on. As the using directives show, the request type comes from the general-browser
 * library's namespace and the response type from the scan library's.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// GetScreen引数クラス
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// REQ変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.GetScreen.I.DevReqExtGetScreen -> sc..OpenAPI.MessageScanBrowser4.GetScreen.OutgoingType.ReqGetScreen
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // This table has the same shape as the GetData request table, except that EventInfo
            // takes the place of Screen. The first column names the input type and the second
            // names the result.
            string[,] copyColumn = {
                {
                    "DevReqExtGetScreen.ApplicationRegistration",
                    "ReqGetScreen.ApplicationRegistration"
                },
                {
                    "DevReqExtGetScreen.DeviceInformation",
                    "ReqGetScreen.DeviceInformation"
                },
                {
                    "DevReqExtGetScreen.Session",
                    "ReqGetScreen.Session"
                },
                {
                    "DevReqExtGetScreen.User",
                    "ReqGetScreen.User"
                },
                {
                    "DevReqExtGetScreen.EventInfo",
                    "ReqGetScreen.EventInfo"
                },
                {
                    "DevReqExtGetScreen.Langcode",
                    "ReqGetScreen.Langcode"
                }
            };
            ReqGetScreen result = new ReqGetScreen();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }

        /// <summary>
        /// RES変換メソッド
        /// sc..OpenAPI.MessageScanBrowser4.GetScreen.OutgoingType.ResGetScreen -> ent..OpenAPI.MessageScanBrowser4.GetScreen.IO.DevResExtGetScreen
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Screen is carried back in the response. The first column is the device-side result
            // and the second is the SDK-side input.
            string[,] copyColumn = {
                {
                    "DevResExtGetScreen.Result",
                    "ResGetScreen.Result"
                },
                {
                    "DevResExtGetScreen.Screen",
                    "ResGetScreen.Screen"
                }
            };
            // The response object is built empty, and only the two listed members are requested
            // for it.
            DevResExtGetScreen result = new DevResExtGetScreen();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
