/*
 * Converts a DevRptExtNotifyCloseScreen report message into the RptNotifyCloseScreen type of
 * SequenceGeneralBrowserLibrary. Only one direction is handled. The method pairs four same-named
 * paths, builds an empty target and leaves the copy to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// The class only holds the static ToRptSdkIF conversion and keeps no instance state.
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(IFSDKMessageScanBrowser46.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen
            input)
        {
            // The rows are the identity sections plus CloseInfo, and the input report type is in
            // the first column.
            string[,] Reference = new string[,]
            { {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
              {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
              {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
              {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
            };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // false, because the input type is named in the first column.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }
    }
}
