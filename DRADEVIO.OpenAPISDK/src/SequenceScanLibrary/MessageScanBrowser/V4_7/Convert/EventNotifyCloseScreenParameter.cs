/*
 * Converts the device's notify-close-screen message into the general-browser library's
 * RptNotifyCloseScreen, in one direction only. A four-row path table and a new output object go to
 * CopyValue.CopyTo.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// NotifyCloseScreen Class <br/>
    /// </summary>
    internal class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// Response is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of screen change</returns>
        public static SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessageScanBrowser4_7Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // CloseInfo is the field specific to this notice; Session is not among the four pairs,
            // so it is not named to CopyTo.
            string[,] copySrcDestList = new string[4, 2]{
                    { "DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration" }
                    ,{ "DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation" }
                    ,{ "DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User" }
                    ,{ "DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo" }
                    };

            SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            // False because the input is the message type.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }
    }
}
