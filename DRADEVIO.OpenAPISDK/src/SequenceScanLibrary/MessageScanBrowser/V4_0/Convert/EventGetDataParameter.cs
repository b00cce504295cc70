/*
 * Converts the get-data exchange in both directions. The device request DevReqExtGetData is copied
 * into ReqGetData through a six-row path table with CopyTo's check flag off. The SDK answer
 * ResGetData is copied into DevResExtGetData through a three-row table with the flag on. Each
 * method creates its target and its CopyValue afresh and returns the target.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// GetData引数クラス
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// REQ変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.GetData.I.DevReqExtGetData -> sc..OpenAPI.MessageScanBrowser4.GetData.OutgoingType.ReqGetData
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Besides the registration, device, session and user rows, Screen and Langcode are
            // copied. A member added to DevReqExtGetData is requested for ReqGetData only after a
            // row for it is added here.
            string[,] copyColumn = {
                {
                    "DevReqExtGetData.ApplicationRegistration",
                    "ReqGetData.ApplicationRegistration"
                },
                {
                    "DevReqExtGetData.DeviceInformation",
                    "ReqGetData.DeviceInformation"
                },
                {
                    "DevReqExtGetData.Session",
                    "ReqGetData.Session"
                },
                {
                    "DevReqExtGetData.User",
                    "ReqGetData.User"
                },
                {
                    "DevReqExtGetData.Screen",
                    "ReqGetData.Screen"
                },
                {
                    "DevReqExtGetData.Langcode",
                    "ReqGetData.Langcode"
                }
            };
            ReqGetData result = new ReqGetData();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }

        /// <summary>
        /// RES変換メソッド
        /// sc..OpenAPI.MessageScanBrowser4.GetData.OutgoingType.ResGetData -> ent..OpenAPI.MessageScanBrowser4.GetData.IO.DevResExtGetData
        /// </summary>
        /// <param name="input">ResGetData</param>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Result, Type and OptionalMessageData make up the whole response mapping. The first
            // column is the device-side result and the second is the SDK-side input, and the
            // trailing comma adds no fourth row.
            string[,] copyColumn = {
                {
                    "DevResExtGetData.Result",
                    "ResGetData.Result"
                },
                {
                    "DevResExtGetData.Type",
                    "ResGetData.Type"
                },
                {
                    "DevResExtGetData.OptionalMessageData",
                    "ResGetData.OptionalMessageData"
                },
            };
            // The target is created empty, and only the three listed members are requested for it.
            DevResExtGetData result = new DevResExtGetData();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
