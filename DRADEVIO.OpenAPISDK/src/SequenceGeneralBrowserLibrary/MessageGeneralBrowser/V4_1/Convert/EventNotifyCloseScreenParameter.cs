/*
 * Converts a DevRptExtNotifyCloseScreen message into the SDK's RptNotifyCloseScreen. A four-row
 * name-pair table goes to CopyValue.CopyTo together with a freshly created result, which is then
 * returned.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevRptExtNotifyCloseScreenNS;
using sender = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        { }

        public static sender.RptNotifyCloseScreen ToRptSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // Rows put the input type's member path first and the result type's path second. Every
            // call with a false flag in this document uses that column order.
            string[,] match = {
                { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }, 
                { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }, 
                { "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" }, 
                { "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" } 
            };

            sender.RptNotifyCloseScreen result = new sender.RptNotifyCloseScreen();
            new CopyValue().CopyTo(false, match, input, result);
            return result;
        }
    }
}
