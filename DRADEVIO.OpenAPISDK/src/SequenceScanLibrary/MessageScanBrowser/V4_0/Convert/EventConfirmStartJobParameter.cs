/*
 * Converts the confirm-start-job exchange in both directions. The device request
 * DevReqExtConfirmStartJob becomes the SDK ReqConfirmStartJob, and the SDK answer
 * ResConfirmStartJob becomes the device response DevResExtConfirmStartJob. Both methods run the
 * same path-table copy through a new CopyValue, with the check flag off for the incoming request
 * and on for the outgoing response.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// ConfirmStartJob引数クラス
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// REQ変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.ConfirmStartJob.I.DevReqExtConfirmStartJob -> sc..OpenAPI.MessageScanBrowser4.ConfirmStartJob.OutgoingType.ReqConfirmStartJob
        /// </summary>
        /// <param name="input">DevReqExtConfirmStartJob</param>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // Preview is the only one of the five rows specific to this exchange. The other four
            // are the application, device, user and session members that several other request
            // tables in this folder also list.
            string[,] copyColumn = {
                {
                    "DevReqExtConfirmStartJob.ApplicationRegistration",
                    "ReqConfirmStartJob.ApplicationRegistration"
                },
                {
                    "DevReqExtConfirmStartJob.DeviceInformation",
                    "ReqConfirmStartJob.DeviceInformation"
                },
                {
                    "DevReqExtConfirmStartJob.User",
                    "ReqConfirmStartJob.User"
                },
                {
                    "DevReqExtConfirmStartJob.Session",
                    "ReqConfirmStartJob.Session"
                },
                {
                    "DevReqExtConfirmStartJob.Preview",
                    "ReqConfirmStartJob.Preview"
                }
            };
            ReqConfirmStartJob result = new ReqConfirmStartJob();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }

        /// <summary>
        /// RES変換メソッド
        /// sc..OpenAPI.MessageScanBrowser4.ConfirmStartJob.OutgoingType.ResConfirmStartJob -> ent..OpenAPI.MessageScanBrowser4.ConfirmStartJob.IO.DevResExtConfirmStartJob
        /// </summary>
        /// <param name="input">ResConfirmStartJob</param>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // As in the other response tables here, the first column names the device-side result
            // type and the second names the SDK-side input. The trailing comma adds no third row.
            string[,] copyColumn = {
                {
                    "DevResExtConfirmStartJob.Result",
                    "ResConfirmStartJob.Result"
                },
                {
                    "DevResExtConfirmStartJob.DisplayError",
                    "ResConfirmStartJob.DisplayError"
                },
            };
            // With only two rows, this method requests no other member of
            // DevResExtConfirmStartJob.
            DevResExtConfirmStartJob result = new DevResExtConfirmStartJob();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
