/*
 * Turns a close-screen notification from the device, DevRptExtNotifyCloseScreen, into the SDK's
 * RptNotifyCloseScreen. Its one method copies four members, ending with CloseInfo, through a new
 * CopyValue with the check flag off and returns the new object. The class has no response
 * conversion.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// NotifyCloseScreen引数クラス
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// RPT変換メソッド
        /// ent..OpenAPI.MessageScanBrowser4.NotifyCloseScreen.I.DevRptExtNotifyCloseScreen -> sc..OpenAPI.MessageScanBrowser4.NotifyCloseScreen.OutgoingType.RptNotifyCloseScreen
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen</param>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Only these four members are mapped, and there is no Session row, so this method does
            // not request a Session for the result.
            string[,] copyColumn = {
                {
                    "DevRptExtNotifyCloseScreen.ApplicationRegistration",
                    "RptNotifyCloseScreen.ApplicationRegistration"
                },
                {
                    "DevRptExtNotifyCloseScreen.DeviceInformation",
                    "RptNotifyCloseScreen.DeviceInformation"
                },
                {
                    "DevRptExtNotifyCloseScreen.User",
                    "RptNotifyCloseScreen.User"
                },
                {
                    "DevRptExtNotifyCloseScreen.CloseInfo",
                    "RptNotifyCloseScreen.CloseInfo"
                }
            };
            // The result is built empty before the copy so that CopyTo has a target to write into.
            RptNotifyCloseScreen result = new RptNotifyCloseScreen();

            // 以下のパラメータのコピー入力をチェックしない
            new CopyValue().CopyTo(false, copyColumn, input, result);

            return result;
        }
    }
}
