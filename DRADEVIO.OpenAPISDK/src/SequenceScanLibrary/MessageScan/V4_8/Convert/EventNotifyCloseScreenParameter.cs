/*
 * Turns a close-screen report, DevRptExtNotifyCloseScreen, into the SDK's RptNotifyCloseScreen
 * from SequenceGeneralBrowserLibrary. There is no reverse conversion; a per-call table of four
 * member paths goes with the input and a new output to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MESS_SCAN_CMD_RPT = DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevRptExtNotifyCloseScreenNS;
using MESS_SCAN_IF_RPT = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// Messageデータ ⇒ SDKデータ変換.通報データ
        /// </summary>
        /// <param name="input">元データ</param>
        /// <returns>変換結果</returns>
        public static MESS_SCAN_IF_RPT.RptNotifyCloseScreen ToRptSdkIF(MESS_SCAN_CMD_RPT.DevRptExtNotifyCloseScreen input)
        {
            // 呼び出し規約
            // arValueMap[i,0] = Message側パス名
            // arValueMap[i,1] = SDK-IF側パス名
            string[,] arValueMap = 
            {
                  { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }
                , { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }
                , { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" }
                , { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };

            // マッピング
            MESS_SCAN_IF_RPT.RptNotifyCloseScreen output = new MESS_SCAN_IF_RPT.RptNotifyCloseScreen();
            // Unlike the job-status report, this table has no Session row, so Session is not named
            // here. CloseInfo is the report-specific member, and false marks message-to-SDK.
            new CopyValue().CopyTo(false, arValueMap, input, output);

            return output;
        }
    }
}
