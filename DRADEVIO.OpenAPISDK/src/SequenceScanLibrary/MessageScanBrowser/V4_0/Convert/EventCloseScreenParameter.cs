/*
 * Maps the close-screen request and response between the device-message and SDK types. The request
 * path copies seven members from DevReqExtCloseScreen into ReqCloseScreen with CopyTo's check flag
 * off. The response path copies Result and DisplayError from ResCloseScreen into
 * DevResExtCloseScreen with the flag on. Each call builds its own table and CopyValue, so
 * conversions hold no shared state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// CloseScreen引数クラス
    /// </summary>
    class EventCloseScreenParameter
    {
        /// <summary>
        /// REQ変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.CloseScreen.I.DevReqExtCloseScreen -> sc..OpenAPI.MessageScanBrowser4.CloseScreen.OutgoingType.ReqCloseScreen
        /// </summary>
        /// <param name="input">DevReqExtCloseScreen</param>
        public static ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Besides the identification members, the seven rows include ScanSetting, Screen and
            // BoxSetting. A member left out of this table is not requested for ReqCloseScreen by
            // this method.
            string[,] copyColumn = {
                {
                    "DevReqExtCloseScreen.ApplicationRegistration",
                    "ReqCloseScreen.ApplicationRegistration"
                },
                {
                    "DevReqExtCloseScreen.DeviceInformation",
                    "ReqCloseScreen.DeviceInformation"
                },
                {
                    "DevReqExtCloseScreen.User",
                    "ReqCloseScreen.User"
                },
                {
                    "DevReqExtCloseScreen.Session",
                    "ReqCloseScreen.Session"
                },
                {
                    "DevReqExtCloseScreen.ScanSetting",
                    "ReqCloseScreen.ScanSetting"
                },
                {
                    "DevReqExtCloseScreen.Screen",
                    "ReqCloseScreen.Screen"
                },
                {
                    "DevReqExtCloseScreen.BoxSetting",
                    "ReqCloseScreen.BoxSetting"
                }
            };
            ReqCloseScreen result = new ReqCloseScreen();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }

        /// <summary>
        /// RES変換メソッド
        /// sc..OpenAPI.MessageScanBrowser4.CloseScreen.OutgoingType.ResCloseScreen -> ent..OpenAPI.MessageScanBrowser4.CloseScreen.IO.DevResExtCloseScreen
        /// </summary>
        /// <param name="input">ResCloseScreen</param>
        public static DevResExtCloseScreen ToResMessage(ResCloseScreen input)
        {
            // The trailing comma after the second row is allowed in C# array initializers and adds
            // no third row. The first column is the device-side result type and the second is the
            // SDK-side input.
            string[,] copyColumn = {
                {
                    "DevResExtCloseScreen.Result",
                    "ResCloseScreen.Result"
                },
                {
                    "DevResExtCloseScreen.DisplayError",
                    "ResCloseScreen.DisplayError"
                },
            };
            // The target is created empty, and only Result and DisplayError are requested from the
            // input.
            DevResExtCloseScreen result = new DevResExtCloseScreen();

            // 以下のパラメータのコピー入力をチェックする
            new CopyValue().CopyTo(true, copyColumn, input, result);

            return result;
        }
    }
}
