/*
 * Converts the connect exchange between the device-message and SDK types. ToReqSdkIF copies the
 * application, device and language-code members of DevReqExtConnect into a new ReqConnect with
 * CopyTo's check flag off. ToResMessage copies Result and Session from ResConnect into a new
 * DevResExtConnect with the flag on.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// Connect引数クラス
    /// </summary>
    class EventConnectParameter
    {
        /// <summary>
        /// REQ変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.Connect.I.DevReqExtConnect -> sc..OpenAPI.MessageScanBrowser4.Connect.OutgoingType.ReqConnect
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Unlike most request tables in this folder, this one has no User or Session row. Only
            // these three members are requested for ReqConnect by this method.
            string[,] copyColumn = {
                {
                    "DevReqExtConnect.ApplicationRegistration",
                    "ReqConnect.ApplicationRegistration"
                },
                {
                    "DevReqExtConnect.DeviceInformation",
                    "ReqConnect.DeviceInformation"
                },
                {
                    "DevReqExtConnect.Langcode",
                    "ReqConnect.Langcode"
                }
            };
            ReqConnect result = new ReqConnect();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }

        /// <summary>
        /// RES変換メソッド
        /// sc..OpenAPI.MessageScanBrowser4.Connect.OutgoingType.ResConnect -> ent..OpenAPI.MessageScanBrowser4.Connect.IO.DevResExtConnect
        /// </summary>
        /// <param name="input">ResConnect</param>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Here Session travels in the response, from ResConnect to DevResExtConnect. In the
            // other exchanges in this folder, Session is read from the device request instead.
            string[,] copyColumn = {
                {
                    "DevResExtConnect.Result",
                    "ResConnect.Result"
                },
                {
                    "DevResExtConnect.Session",
                    "ResConnect.Session"
                }
            };
            DevResExtConnect result = new DevResExtConnect();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
