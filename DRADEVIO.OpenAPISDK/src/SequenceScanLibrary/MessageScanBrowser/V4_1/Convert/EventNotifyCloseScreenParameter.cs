/*
 * Turns a V4_1 DevRptExtNotifyCloseScreen report into the general-browser RptNotifyCloseScreen.
 * Only this one direction is handled, through a CopyValue table of same-named paths.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventNotifyCloseScreenParameter
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// To the RPT sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>RptNotifyCloseScreen.</returns>
        public static RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            var output = new RptNotifyCloseScreen();
            // Four rows, CloseInfo among them; false marks the message type on the left as the
            // source.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"}
                }, input, output);

            return output;
        }
    }
}
