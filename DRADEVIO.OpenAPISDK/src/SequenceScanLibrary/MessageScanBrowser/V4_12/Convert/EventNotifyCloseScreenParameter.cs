/*
 * Converts a DevRptExtNotifyCloseScreen report into a new RptNotifyCloseScreen in one direction
 * only. A four-row input-first path table is passed with the flag false to CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevRptExtNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventNotifyCloseScreenParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(
            DevRptExtNotifyCloseScreen input)
        {
            // CloseInfo is the only report-specific row; the others are the common registration,
            // device and user fields.
            string[,] settingList = {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" }
            };
            RptNotifyCloseScreen result = new RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }
    }
}
