/*
 * Converts a close-screen notification from DevRptExtNotifyCloseScreen into the SDK's
 * RptNotifyCloseScreen, copying application registration, device information, user and close info
 * through a name-pair table given to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// Unlike the get-screen and job-status tables, this one has no Session row. The output
        /// starts as a new object, so any member CopyTo does not fill keeps whatever the
        /// RptNotifyCloseScreen constructor gives it.
        /// </summary>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = { 
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation"      , "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User"                   , "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo"              , "RptNotifyCloseScreen.CloseInfo" },
           };

            // コピー元・コピー先を指定してもらう
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        }
    }
}
